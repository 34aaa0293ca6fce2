/*
 * Per-series crosshair settings: three Boolean bindable properties, all defaulting to true. They
 * add to the SeriesTextPattern inherited from SeriesHintOptions and to the point text and Enabled
 * settings of SeriesHintOptionsBase.
 */
namespace DevExpress.Maui.Charts {
    public class SeriesCrosshairOptions : SeriesHintOptions {
        public static readonly Microsoft.Maui.Controls.BindableProperty AxisLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(
            "AxisLabelVisible", true);
        public static readonly Microsoft.Maui.Controls.BindableProperty AxisLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(
            "AxisLineVisible", true);
        public static readonly Microsoft.Maui.Controls.BindableProperty ShowInLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(
            "ShowInLabel", true);
        /// <summary>
        /// The body is empty; Initializer.Init calls it right after CrosshairHintBehavior.Init.
        /// </summary>
        internal static void Init() {
        }
        public bool AxisLabelVisible {
            get { return (bool)GetValue(AxisLabelVisibleProperty); }
            set { SetValue(AxisLabelVisibleProperty, value); }
        }
        public bool AxisLineVisible {
            get { return (bool)GetValue(AxisLineVisibleProperty); }
            set { SetValue(AxisLineVisibleProperty, value); }
        }
        public bool ShowInLabel {
            get { return (bool)GetValue(ShowInLabelProperty); }
            set { SetValue(ShowInLabelProperty, value); }
        }
    }
}
