/*
 * Series hint options that add a SeriesTextPattern, which defaults to "{S}", to the point-level
 * settings of SeriesHintOptionsBase.
 */
namespace DevExpress.Maui.Charts {
    public class SeriesHintOptions : SeriesHintOptionsBase {
        public static readonly Microsoft.Maui.Controls.BindableProperty SeriesTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptions, string>(
            "SeriesTextPattern", "{S}");
        public string SeriesTextPattern {
            get { return (string)GetValue(SeriesTextPatternProperty); }
            set { SetValue(SeriesTextPatternProperty, value); }
        }
    }
}
