/*
 * Holds one overlap setting for axis labels, AllowHide. It is false by default, so hiding has to
 * be switched on explicitly.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class AxisLabelResolveOverlappingOptions : ChartElement {
        public static readonly BindableProperty AllowHideProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelResolveOverlappingOptions, bool>(nameof(AllowHide), false, BindingMode.OneWay);
        public bool AllowHide { get { return (bool)GetValue(AllowHideProperty); } set { SetValue(AllowHideProperty, value); } }
        public AxisLabelResolveOverlappingOptions() {
        }
    }
}
