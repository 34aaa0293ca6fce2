/*
 * Holds the bindable settings of a Bollinger bands indicator built on CalculatedSeries: which
 * point value to read, the window length, the band-width multiplier and a style. Each getter casts
 * the stored object back to its declared type, so values set through SetValue must already be of
 * that type.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class BollingerBandsIndicator : CalculatedSeries {
        /// <summary>
        /// Defaults to ValueLevel.Auto, so no particular point value is chosen unless one is set.
        /// </summary>
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
        /// <summary>
        /// Defaults to 20 points, while the single-line indicators in these files default to 14.
        /// </summary>
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, int>(nameof(PointsCount), 20);
        /// <summary>
        /// Default multiplier is 2, stored as a double to match the getter's cast.
        /// </summary>
        public static readonly BindableProperty StandardDeviationMultiplierProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, double>(nameof(StandardDeviationMultiplier), 2d);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, BollingerBandsIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);

        internal static void Init() {
        }

        public ValueLevel ValueLevel { get { return (ValueLevel)GetValue(ValueLevelProperty); } set { SetValue(ValueLevelProperty, value); } }
        public int PointsCount { get { return (int)GetValue(PointsCountProperty); } set { SetValue(PointsCountProperty, value); } }
        public double StandardDeviationMultiplier { get { return (double)GetValue(StandardDeviationMultiplierProperty); } set { SetValue(StandardDeviationMultiplierProperty, value); } }
        public BollingerBandsIndicatorStyle Style { get { return (BollingerBandsIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
    }
}
