using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts;

/// <summary>
/// Base for series drawn from IXYSeriesData; each kind says which values a point needs.
/// </summary>
public abstract class XYSeries : Series, Internal.IXYSeriesDataOwner {
    public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<XYSeries, IXYSeriesData>(nameof(Data), null);
    public IXYSeriesData Data {
        get { return (IXYSeriesData)GetValue(DataProperty); }
        set { SetValue(DataProperty, value); }
    }
    public ValueType SeriesValueTypes => GetSeriesValueTypes();
    protected virtual ValueType GetSeriesValueTypes() {
        return ValueType.Value;
    }
}
