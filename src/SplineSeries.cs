/*
 * Adds a LineTension double property, defaulting to 0.8, to a line series. Clone returns a shallow
 * MemberwiseClone copy typed as Series.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts;

public class SplineSeries : LineSeries {
    public static readonly BindableProperty LineTensionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SplineSeries, double>(nameof(LineTension), .8d);
    public double LineTension {
        get { return (double)GetValue(LineTensionProperty); }
        set { SetValue(LineTensionProperty, value); }
    }
    internal override Series Clone() {
        return (Series)MemberwiseClone();
    }
}
