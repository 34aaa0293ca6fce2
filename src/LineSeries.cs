/*
 * Line-series settings exposed as bindable properties: marker visibility, a marker label, a style,
 * per-point and per-segment colorizers, and how legend items are produced. Each property that
 * holds a child object (Label, Style and both colorizers) is registered with
 * ChartElementBase.OnLogicalChildChanged, and the MarkersVisible and LegendItemsBehavior settings
 * are not. ScatterLineSeries and StepLineSeries both derive from LineSeries.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class LineSeries : XYSeries {
    internal static void Init() { }
    /// <summary>
    /// Markers stay hidden unless this is set to true.
    /// </summary>
    public static readonly BindableProperty MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, bool>("MarkersVisible", false);
    public bool MarkersVisible {
        get { return (bool)GetValue(MarkersVisibleProperty); }
        set { SetValue(MarkersVisibleProperty, value); }
    }
    public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, MarkerSeriesLabel>("Label", default(MarkerSeriesLabel), ChartElementBase.OnLogicalChildChanged);
    public MarkerSeriesLabel Label {
        get { return (MarkerSeriesLabel)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }
    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, LineSeriesStyle>("Style", default(LineSeriesStyle), ChartElementBase.OnLogicalChildChanged);
    public LineSeriesStyle Style {
        get { return (LineSeriesStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }
    public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, IPointColorizer>("PointColorizer", default(IPointColorizer), ChartElementBase.OnLogicalChildChanged);
    public IPointColorizer PointColorizer {
        get { return (IPointColorizer)GetValue(PointColorizerProperty); }
        set { SetValue(PointColorizerProperty, value); }
    }
    /// <summary>
    /// Defaults to LegendItemsBehavior.Series.
    /// </summary>
    public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, LegendItemsBehavior>("LegendItemsBehavior", LegendItemsBehavior.Series);
    public LegendItemsBehavior LegendItemsBehavior {
        get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
        set { SetValue(LegendItemsBehaviorProperty, value); }
    }
    public static readonly BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, ISegmentColorizer>("SegmentColorizer", default(ISegmentColorizer), ChartElementBase.OnLogicalChildChanged);
    public ISegmentColorizer SegmentColorizer {
        get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty); }
        set { SetValue(SegmentColorizerProperty, value); }
    }
    /// <summary>
    /// MemberwiseClone makes a shallow copy of the same runtime type, so reference-type fields,
    /// including inherited ones, are shared with the original rather than duplicated.
    /// </summary>
    internal override Series Clone() { return (Series)base.MemberwiseClone(); }
}
/// <summary>
/// Declares no members of its own, so it carries exactly the LineSeries settings and defaults under
/// a different type.
/// </summary>
public class ScatterLineSeries : LineSeries   {
}
