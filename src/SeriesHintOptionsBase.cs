/*
 * Abstract base for series hint options. It holds the point text pattern, the point text provider
 * and an Enabled flag as bindable properties registered on this base type, so every subclass
 * shares the same property objects.
 */
namespace DevExpress.Maui.Charts {
    public abstract class SeriesHintOptionsBase : ChartElement {
        /// <summary>
        /// Both point text settings default to null, so neither a pattern nor an IPointTextProvider
        /// is set until one is assigned.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PointTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, string>(
            "PointTextPattern", null);
        public static readonly Microsoft.Maui.Controls.BindableProperty PointTextProviderProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, IPointTextProvider>(
            "PointTextProvider", null);
        /// <summary>
        /// This property is separate from HintBase.EnabledProperty, though both default to true.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, bool>(
            "Enabled", true);
        public string PointTextPattern {
            get { return (string)GetValue(PointTextPatternProperty); }
            set { SetValue(PointTextPatternProperty, value); }
        }
        public IPointTextProvider PointTextProvider {
            get { return (IPointTextProvider)GetValue(PointTextProviderProperty); }
            set { SetValue(PointTextProviderProperty, value); }
        }
        public bool Enabled {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }
        protected SeriesHintOptionsBase() { }
    }
}
