/*
 * Declares an area series whose point, segment and fill colorizers are bindable properties that
 * start as null. Each wrapper casts what GetValue returns and passes assignments to SetValue, and
 * Clone gives back a shallow copy typed as Series.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    /// <summary>
    /// These are the names passed when the properties below are registered, each spelled like the
    /// wrapper property it backs.
    /// </summary>
    internal static class AreaSeriesStrings {
        public const string LineMarkersVisible = "LineMarkersVisible";
        public const string PointColorizer = "PointColorizer";
        public const string SegmentColorizer = "SegmentColorizer";
        public const string FillColorizer = "FillColorizer";
    }

    public class AreaSeries : AreaSeriesBase {
        /// <summary>
        /// Hides an inherited static Init, and its body is empty.
        /// </summary>
        internal static new void Init() {
        }

    public IPointColorizer PointColorizer {
      get { return (IPointColorizer)GetValue(PointColorizerProperty); }
      set { SetValue(PointColorizerProperty, value); }
    }
    public ISegmentColorizer SegmentColorizer {
      get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty); }
      set { SetValue(SegmentColorizerProperty, value); }
    }
    public IFillColorizer FillColorizer {
      get { return (IFillColorizer)GetValue(FillColorizerProperty); }
      set { SetValue(FillColorizerProperty, value); }
    }

        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, IPointColorizer>(AreaSeriesStrings.PointColorizer, null);
        public static readonly BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, ISegmentColorizer>(AreaSeriesStrings.SegmentColorizer, null);
        public static readonly BindableProperty FillColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, IFillColorizer>(AreaSeriesStrings.FillColorizer, null);

        /// <summary>
        /// MemberwiseClone copies fields shallowly and keeps the runtime type. A StepAreaSeries
        /// clone is therefore still a StepAreaSeries, and its reference fields point to the same
        /// objects as the original's.
        /// </summary>
        internal override Series Clone() { 
            return (Series)MemberwiseClone(); 
        }
    }
}
