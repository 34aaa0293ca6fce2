/*
 * Declares stacked area series whose colorizers use the stacked variants of the point, segment and
 * fill interfaces. These are registered with literal names and null defaults.
 * FullStackedAreaSeries adds nothing of its own and inherits everything from StackedAreaSeries.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class StackedAreaSeries : AreaSeriesBase {
        internal static new void Init() {
        }

        /// <summary>
        /// StackedAreaSeries derives from AreaSeriesBase rather than AreaSeries, so these
        /// properties do not hide the AreaSeries colorizers that share their names.
        /// </summary>
        public IStackedPointColorizer PointColorizer {
            get { return (IStackedPointColorizer)GetValue(PointColorizerProperty); }
            set { SetValue(PointColorizerProperty, value); }
        }
        public IStackedSegmentColorizer SegmentColorizer {
            get { return (IStackedSegmentColorizer)GetValue(SegmentColorizerProperty); }
            set { SetValue(SegmentColorizerProperty, value); }
        }
        public IStackedFillColorizer FillColorizer {
            get { return (IStackedFillColorizer)GetValue(FillColorizerProperty); }
            set { SetValue(FillColorizerProperty, value); }
        }

        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedAreaSeries, IStackedPointColorizer>("PointColorizer", null);
        public static readonly BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedAreaSeries, IStackedSegmentColorizer>("SegmentColorizer", null);
        public static readonly BindableProperty FillColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedAreaSeries, IStackedFillColorizer>("FillColorizer", null);

        /// <summary>
        /// MemberwiseClone makes a shallow copy of whichever runtime type calls it.
        /// </summary>
        internal override Series Clone() {
            return (Series)MemberwiseClone();
        }
    }

    /// <summary>
    /// Inherits Clone, and because MemberwiseClone keeps the runtime type, cloning one returns a
    /// FullStackedAreaSeries.
    /// </summary>
    public class FullStackedAreaSeries : StackedAreaSeries {
    }
}
