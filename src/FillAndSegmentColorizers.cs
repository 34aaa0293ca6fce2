/*
 * Adapts one kind of colorizer into another, forming a chain from fill colorizer to segment
 * colorizer to point colorizer. The plain and stacked fill colorizers each hold one segment
 * colorizer of the matching interface, and the range fill colorizer holds two. The gradient
 * segment colorizers each wrap a point colorizer of the matching interface. Every property in the
 * file defaults to null and reports changes to OnLogicalChildChanged, so an assigned colorizer is
 * handed to that handler.
 */
namespace DevExpress.Maui.Charts {
    public class SegmentBasedFillColorizer : ChartElement, IFillColorizer {
        public static readonly Microsoft.Maui.Controls.BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedFillColorizer, ISegmentColorizer >(nameof(SegmentColorizer), null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);

        public ISegmentColorizer SegmentColorizer { get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty); } set { SetValue(SegmentColorizerProperty, value); } }
    }
    public class SegmentBasedStackedFillColorizer : ChartElement, IStackedFillColorizer {
        /// <summary>
        /// The stacked fill only takes an IStackedSegmentColorizer, so a plain ISegmentColorizer
        /// cannot be assigned through the typed property.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedStackedFillColorizer, IStackedSegmentColorizer>(nameof(SegmentColorizer), null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);

        public IStackedSegmentColorizer SegmentColorizer { get { return (IStackedSegmentColorizer)GetValue(SegmentColorizerProperty); } set { SetValue(SegmentColorizerProperty, value); } }
    }

    /// <summary>
    /// Holds two independent segment colorizers of the same plain interface rather than one
    /// range-specific segment colorizer.
    /// </summary>
    public class SegmentBasedRangeFillColorizer : ChartElement, IRangeFillColorizer {
        public static readonly Microsoft.Maui.Controls.BindableProperty SegmentColorizer1Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedRangeFillColorizer, ISegmentColorizer>(nameof(SegmentColorizer1), null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);
        public static readonly Microsoft.Maui.Controls.BindableProperty SegmentColorizer2Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedRangeFillColorizer, ISegmentColorizer>(nameof(SegmentColorizer2), null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);

        public ISegmentColorizer SegmentColorizer1 { get { return (ISegmentColorizer)GetValue(SegmentColorizer1Property); } set { SetValue(SegmentColorizer1Property, value); } }
        public ISegmentColorizer SegmentColorizer2 { get { return (ISegmentColorizer)GetValue(SegmentColorizer2Property); } set { SetValue(SegmentColorizer2Property, value); } }
    }

    public class GradientPointBasedSegmentColorizer : ChartElement, ISegmentColorizer {
        /// <summary>
        /// Among the colorizers in this document, ColorEachPointColorizer, ValueBandPointColorizer
        /// and CustomValueBandPointColorizer satisfy IPointColorizer, while
        /// RangeValueBandPointColorizer and StackedValueBandPointColorizer do not.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<GradientPointBasedSegmentColorizer, IPointColorizer>(nameof(PointColorizer), null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);

        public IPointColorizer PointColorizer { get { return (IPointColorizer)GetValue(PointColorizerProperty); } set { SetValue(PointColorizerProperty, value); } }
    }
    public class GradientPointBasedStackedSegmentColorizer : ChartElement, IStackedSegmentColorizer {
        /// <summary>
        /// Among the colorizers shown, ColorEachPointColorizer, ValueBandPointColorizer,
        /// StackedValueBandPointColorizer and CustomValueBandPointColorizer satisfy
        /// IStackedPointColorizer.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<GradientPointBasedStackedSegmentColorizer, IStackedPointColorizer>(nameof(PointColorizer), null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);

        public IStackedPointColorizer PointColorizer { get { return (IStackedPointColorizer)GetValue(PointColorizerProperty); } set { SetValue(PointColorizerProperty, value); } }
    }
}
