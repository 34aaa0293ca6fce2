/*
 * Exposes a commodity channel index indicator as a calculated series, with a PointsCount window
 * defaulting to 14 and an optional LineIndicatorStyle.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class CommodityChannelIndexIndicator : CalculatedSeries {
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CommodityChannelIndexIndicator, int>(nameof(PointsCount), 14);
        /// <summary>
        /// The style starts null and is registered with ChartElementBase.OnLogicalChildChanged, in
        /// the same way as the other indicators' styles.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CommodityChannelIndexIndicator, LineIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);

        public int PointsCount { get { return (int)GetValue(PointsCountProperty); } set { SetValue(PointsCountProperty, value); } }
        public LineIndicatorStyle Style { get { return (LineIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
    }
}
