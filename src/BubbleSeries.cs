/*
 * Configures a bubble series whose points carry a weight beside the value, along with its sizing,
 * label, style, colorizer and legend grouping. Sizing state sits in a controller reached through
 * the base Series. ResetMinMaxSizes passes an action to ProvideControllerAction, and that action
 * acts only when the controller implements IBubbleSeriesController.
 */
using System;
using Microsoft.Maui.Controls;
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
    public class BubbleSeries : XYSeries {
        /// <summary>
        /// MaxSize and MinSize both start at DefaultValues.DefaultDouble rather than at a concrete
        /// size.
        /// </summary>
        public static readonly BindableProperty MaxSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, double>(nameof(MaxSize), DefaultValues.DefaultDouble);
        public static readonly BindableProperty MinSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, double>(nameof(MinSize), DefaultValues.DefaultDouble);
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, BubbleSeriesLabel>(nameof(Label), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, BubbleSeriesStyle>(nameof(Style), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);
        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, IWeightedPointColorizer>(nameof(PointColorizer), null);
        /// <summary>
        /// By default, legend entries are grouped per series.
        /// </summary>
        public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, LegendItemsBehavior>(nameof(LegendItemsBehavior), LegendItemsBehavior.Series);

        internal static void Init() {
        }

        /// <summary>
        /// Hides the base Controller with a typed view. The as cast yields null when the base
        /// controller is absent or is not a bubble controller, so callers must check for null.
        /// </summary>
        protected new IBubbleSeriesController Controller => base.Controller as IBubbleSeriesController;

        public double MaxSize { get { return (double)GetValue(MaxSizeProperty); } set { SetValue(MaxSizeProperty, value); } }
        public double MinSize { get { return (double)GetValue(MinSizeProperty); } set { SetValue(MinSizeProperty, value); } }
        public BubbleSeriesLabel Label { get { return (BubbleSeriesLabel)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }
        public BubbleSeriesStyle Style { get { return (BubbleSeriesStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public IWeightedPointColorizer PointColorizer { get { return (IWeightedPointColorizer)GetValue(PointColorizerProperty); } set { SetValue(PointColorizerProperty, value); } }
        public LegendItemsBehavior LegendItemsBehavior { get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); } set { SetValue(LegendItemsBehaviorProperty, value); } }

        public void ResetMinMaxSizes() {
            ProvideControllerAction(controller => {
                // Casts the controller handed to the action instead of reading the Controller
                // property. When that controller is not a bubble controller, the call does
                // nothing.
                IBubbleSeriesController bubbleController = controller as IBubbleSeriesController;
                if (bubbleController != null) bubbleController.ResetMinMaxSizes();
            });
        }
        protected override ValueType GetSeriesValueTypes() {
            // The two flags are combined, so each point is read with both a Value and a Weight.
            return ValueType.Value | ValueType.Weight;
        }
        internal override Series Clone() => (BubbleSeries)MemberwiseClone();
    }
}
