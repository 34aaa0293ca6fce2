/*
 * Extends the pie series with one float bindable property, HoleRadius, which defaults to
 * DefaultValues.DefaultFloat.
 */
using DevExpress.Maui.Charts.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts;

public class DonutSeries : PieSeries {
    public static readonly BindableProperty HoleRadiusProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DonutSeries, float>(nameof(HoleRadius), DefaultValues.DefaultFloat);
    public float HoleRadius {
        get { return (float)GetValue(HoleRadiusProperty); }
        set { SetValue(HoleRadiusProperty, value); }
    }
}
