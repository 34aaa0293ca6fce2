/*
 * Defines a point series on XY axes with bindable properties for a marker label, a style, a point
 * colorizer and a legend items behavior. The label, style and colorizer properties register
 * ChartElementBase.OnLogicalChildChanged as their change callback and default to null. The legend
 * behavior is a plain value property.
 */
using DevExpress.Maui.Charts.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts;

public class PointSeries : XYSeries, IXYSeriesDataOwner {
    public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, MarkerSeriesLabel>(nameof(Label), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public MarkerSeriesLabel Label {
        get { return (MarkerSeriesLabel)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, PointSeriesStyle>(nameof(Style), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public PointSeriesStyle Style {
        get { return (PointSeriesStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }

    public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, IPointColorizer>(nameof(PointColorizer), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public IPointColorizer PointColorizer {
        get { return (IPointColorizer)GetValue(PointColorizerProperty); }
        set { SetValue(PointColorizerProperty, value); }
    }

    /// <summary>
    /// The legend defaults to LegendItemsBehavior.Series and has no change callback.
    /// </summary>
    public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, LegendItemsBehavior>(nameof(LegendItemsBehavior), Charts.LegendItemsBehavior.Series);
    public LegendItemsBehavior LegendItemsBehavior {
        get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
        set { SetValue(LegendItemsBehaviorProperty, value); }
    }

    /// <summary>
    /// Init has an empty body.
    /// </summary>
    internal static void Init() {
    }
    /// <summary>
    /// MemberwiseClone makes a shallow copy: reference fields of the copy point to the same objects
    /// as the original, and the result is typed as Series.
    /// </summary>
    internal override Series Clone() {
        return (Series)MemberwiseClone();
    }
}
