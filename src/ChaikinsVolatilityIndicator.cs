/*
 * Exposes a Chaikin's volatility indicator as a calculated series, with a PointsCount window
 * defaulting to 14 and an optional LineIndicatorStyle.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class ChaikinsVolatilityIndicator : CalculatedSeries {
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChaikinsVolatilityIndicator, int>(nameof(PointsCount), 14);
        /// <summary>
        /// Uses the same OneWay, OnLogicalChildChanged registration as the other style properties,
        /// so style objects are treated alike across indicators.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChaikinsVolatilityIndicator, LineIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);

        public int PointsCount { get { return (int)GetValue(PointsCountProperty); } set { SetValue(PointsCountProperty, value); } }
        public LineIndicatorStyle Style { get { return (LineIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
    }
}
