/*
 * Exposes an average-true-range indicator as a calculated series with two bindable settings: a
 * PointsCount window that defaults to 14, and a LineIndicatorStyle that starts null.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class AverageTrueRangeIndicator : CalculatedSeries {
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AverageTrueRangeIndicator, int>(nameof(PointsCount), 14);
        /// <summary>
        /// Registered with BindingMode.OneWay and ChartElementBase.OnLogicalChildChanged, the same
        /// registration that every Label and Style property in these files uses.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AverageTrueRangeIndicator, LineIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);

        public int PointsCount { get { return (int)GetValue(PointsCountProperty); } set { SetValue(PointsCountProperty, value); } }
        public LineIndicatorStyle Style { get { return (LineIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
    }
}
