/*
 * Declares a range area series built from two lines, Line1 and Line2. Each line has its own marker
 * visibility, point colorizer and segment colorizer, and the series shares one label, one style
 * and a single IRangeFillColorizer. Every setting is a bindable property behind a typed getter and
 * setter. Both marker flags default to false, legend behavior defaults to Series, and every other
 * setting defaults to null. GetSeriesValueTypes reports to XYSeries that each point needs two
 * values, and Clone makes a shallow copy.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
    public class RangeAreaSeries : XYSeries {
        /// <summary>
        /// Hides an inherited static Init, and its body is empty.
        /// </summary>
        internal static new void Init() {
        }

    /// <summary>
    /// Line1 and Line2 constants differ only in the digit. Each must stay paired with its own field
    /// below so that the two lines register distinct names.
    /// </summary>
    internal static class RangeAreaSeriesStrings {
            public const string Line1MarkersVisible = "Line1MarkersVisible";
            public const string Line2MarkersVisible = "Line2MarkersVisible";
            public const string Label = "Label";
            public const string Style = "Style";
            public const string Line1PointColorizer = "Line1PointColorizer";
            public const string Line2PointColorizer = "Line2PointColorizer";
            public const string LegendItemsBehavior = "LegendItemsBehavior";
            public const string Line1SegmentColorizer = "Line1SegmentColorizer";
            public const string Line2SegmentColorizer = "Line2SegmentColorizer";
            public const string FillColorizer = "FillColorizer";
    }

    /// <summary>
    /// Line1 and Line2 toggle markers independently, and with both left at false neither line shows
    /// markers.
    /// </summary>
    public bool Line1MarkersVisible {
      get { return (bool)GetValue(Line1MarkersVisibleProperty); }
      set { SetValue(Line1MarkersVisibleProperty, value); }
    }
    public bool Line2MarkersVisible {
      get { return (bool)GetValue(Line2MarkersVisibleProperty); }
      set { SetValue(Line2MarkersVisibleProperty, value); }
    }
    public RangeAreaSeriesLabel Label {
      get { return (RangeAreaSeriesLabel)GetValue(LabelProperty); }
      set { SetValue(LabelProperty, value); }
    }
    public RangeAreaSeriesStyle Style {
      get { return (RangeAreaSeriesStyle)GetValue(StyleProperty); }
      set { SetValue(StyleProperty, value); }
    }
    /// <summary>
    /// Point colorizers are set per line, so the two lines can color their points differently; both
    /// are null until assigned.
    /// </summary>
    public IPointColorizer Line1PointColorizer {
      get { return (IPointColorizer)GetValue(Line1PointColorizerProperty); }
      set { SetValue(Line1PointColorizerProperty, value); }
    }
    public IPointColorizer Line2PointColorizer {
      get { return (IPointColorizer)GetValue(Line2PointColorizerProperty); }
      set { SetValue(Line2PointColorizerProperty, value); }
    }
    public LegendItemsBehavior LegendItemsBehavior {
      get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
      set { SetValue(LegendItemsBehaviorProperty, value); }
    }
    /// <summary>
    /// Segment colorizers follow the same per-line split as the point colorizers.
    /// </summary>
    public ISegmentColorizer Line1SegmentColorizer {
      get { return (ISegmentColorizer)GetValue(Line1SegmentColorizerProperty); }
      set { SetValue(Line1SegmentColorizerProperty, value); }
    }
    public ISegmentColorizer Line2SegmentColorizer {
      get { return (ISegmentColorizer)GetValue(Line2SegmentColorizerProperty); }
      set { SetValue(Line2SegmentColorizerProperty, value); }
    }
    /// <summary>
    /// AreaSeries takes an IFillColorizer, but here the fill takes an IRangeFillColorizer: one
    /// colorizer for the fill rather than one per line.
    /// </summary>
    public IRangeFillColorizer FillColorizer {
      get { return (IRangeFillColorizer)GetValue(FillColorizerProperty); }
      set { SetValue(FillColorizerProperty, value); }
    }

        public static readonly BindableProperty Line1MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, bool>(RangeAreaSeriesStrings.Line1MarkersVisible, false);
        public static readonly BindableProperty Line2MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, bool>(RangeAreaSeriesStrings.Line2MarkersVisible, false);
        /// <summary>
        /// Like the other series here, label and style are registered with the logical child
        /// handler, so assigning them makes them logical children.
        /// </summary>
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, RangeAreaSeriesLabel>(RangeAreaSeriesStrings.Label, null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
        /// <summary>
        /// Passes null as the explicit default before naming the changed handler, the same way
        /// LabelProperty does.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, RangeAreaSeriesStyle>(RangeAreaSeriesStrings.Style, null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
        public static readonly BindableProperty Line1PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, IPointColorizer>(RangeAreaSeriesStrings.Line1PointColorizer, null);
        public static readonly BindableProperty Line2PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, IPointColorizer>(RangeAreaSeriesStrings.Line2PointColorizer, null);
        /// <summary>
        /// Defaults to Series, the same default the area and bar bases use.
        /// </summary>
        public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, LegendItemsBehavior>(RangeAreaSeriesStrings.LegendItemsBehavior, LegendItemsBehavior.Series);
        public static readonly BindableProperty Line1SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, ISegmentColorizer>(RangeAreaSeriesStrings.Line1SegmentColorizer, null);
        public static readonly BindableProperty Line2SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, ISegmentColorizer>(RangeAreaSeriesStrings.Line2SegmentColorizer, null);
        public static readonly BindableProperty FillColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, IRangeFillColorizer>(RangeAreaSeriesStrings.FillColorizer, null);

        /// <summary>
        /// Combines two ValueType flags with bitwise OR, so the result asks for both Value1 and
        /// Value2 on each point. Returning only one of the flags would describe a single-value
        /// series.
        /// </summary>
        protected override ValueType GetSeriesValueTypes() { return DevExpress.Maui.Charts.ValueType.Value1 | DevExpress.Maui.Charts.ValueType.Value2; }
        /// <summary>
        /// Shallow copy made with MemberwiseClone that keeps the runtime type; reference fields are
        /// shared with the original rather than duplicated.
        /// </summary>
        internal override Series Clone() { return (Series)MemberwiseClone(); }
    }
}
