/*
 * Defines bar series whose points carry two values, read as Value1 and Value2, with a bindable
 * label and a range-aware point colorizer. A side-by-side variant adds nothing of its own and
 * reuses all of it.
 */
using System;

using Microsoft.Maui.Controls;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts {
    public class RangeBarSeries : BarSeriesBase, IXYSeriesDataOwner {
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeries, RangeBarSeriesLabel>(nameof(Label), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);
        /// <summary>
        /// The name is written as a literal rather than with nameof, so it must be kept in step
        /// with the PointColorizer property by hand.
        /// </summary>
        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeries, IRangePointColorizer>("PointColorizer", null);

        internal static void Init() {
        }

        /// <summary>
        /// Explicit interface member, so it can only be reached through IXYSeriesDataOwner and it
        /// reports both value flags for every point.
        /// </summary>
        ValueType IXYSeriesDataOwner.SeriesValueTypes => ValueType.Value1 | ValueType.Value2;

        public RangeBarSeriesLabel Label { get { return (RangeBarSeriesLabel)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }
        public IRangePointColorizer PointColorizer { get { return (IRangePointColorizer)GetValue(PointColorizerProperty); } set { SetValue(PointColorizerProperty, value); } }

        internal override Series Clone() => (RangeBarSeries)MemberwiseClone();
    }
    /// <summary>
    /// Inherits Clone, and because MemberwiseClone keeps the runtime type, the copy is still a
    /// SideBySideRangeBarSeries.
    /// </summary>
    public class SideBySideRangeBarSeries : RangeBarSeries {
    }
}
