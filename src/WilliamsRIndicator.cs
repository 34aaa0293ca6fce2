/*
 * Declares a calculated indicator series with a PointsCount that defaults to 14 and a line Style
 * that is null by default.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class WilliamsRIndicator : CalculatedSeries {
        /// <summary>
        /// The property is registered separately from the one on WeightedMovingAverageIndicator, so
        /// this default of 14 and that default of 20 stay independent.
        /// </summary>
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WilliamsRIndicator, int>(nameof(PointsCount), 14);
        public int PointsCount { get { return (int)GetValue(PointsCountProperty); } set { SetValue(PointsCountProperty, value); } }
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WilliamsRIndicator, LineIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, OnLogicalChildChanged);
        public LineIndicatorStyle Style { get { return (LineIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public WilliamsRIndicator() { }
    }
}
