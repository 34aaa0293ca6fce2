/*
 * Declares a calculated indicator series whose only setting here is a line Style, which is null by
 * default and reported to OnLogicalChildChanged when it changes.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class WeightedCloseIndicator : CalculatedSeries {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WeightedCloseIndicator, LineIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, OnLogicalChildChanged);
        public LineIndicatorStyle Style { get { return (LineIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public WeightedCloseIndicator() { }
    }
}
