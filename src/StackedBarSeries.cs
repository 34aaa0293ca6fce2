/*
 * Defines stacked bar series with a bindable label and a stacked point colorizer, plus full,
 * side-by-side and combined variants. Only SideBySideStackedBarSeries adds state: a StackedGroup
 * number. The other variants differ from their parents by type alone.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts {
    public class StackedBarSeries : BarSeriesBase {
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedBarSeries, StackedBarSeriesLabel>(nameof(Label), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);
        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedBarSeries, IStackedPointColorizer>(nameof(PointColorizer), null);

        internal static void Init() {
        }

        public StackedBarSeriesLabel Label { get { return (StackedBarSeriesLabel)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }
        public IStackedPointColorizer PointColorizer { get { return (IStackedPointColorizer)GetValue(PointColorizerProperty); } set { SetValue(PointColorizerProperty, value); } }

        /// <summary>
        /// The shallow copy keeps the runtime type, so a FullStackedBarSeries clone stays a
        /// FullStackedBarSeries even though that class has no Clone of its own.
        /// </summary>
        internal override Series Clone() => (StackedBarSeries)MemberwiseClone();
    }
    public class FullStackedBarSeries : StackedBarSeries {
    }
    public class SideBySideStackedBarSeries : StackedBarSeries {
        /// <summary>
        /// Defaults to DefaultValues.DefaultInt rather than a concrete group number.
        /// </summary>
        public static readonly BindableProperty StackedGroupProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SideBySideStackedBarSeries, int>(nameof(StackedGroup), DefaultValues.DefaultInt);

        public int StackedGroup { get { return (int)GetValue(StackedGroupProperty); } set { SetValue(StackedGroupProperty, value); } }

        /// <summary>
        /// Casts to its own type, although the inherited Clone would already return an object of
        /// the same runtime type.
        /// </summary>
        internal override Series Clone() => (SideBySideStackedBarSeries)MemberwiseClone();
    }
    public class SideBySideFullStackedBarSeries : SideBySideStackedBarSeries {
    }
}
