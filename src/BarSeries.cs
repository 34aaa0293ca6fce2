/*
 * Defines a plain bar series on BarSeriesBase. It adds a bindable label object and a per-point
 * colorizer, and both start null.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts {
    public class BarSeries : BarSeriesBase {
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeries, BarSeriesLabel>(nameof(Label), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);
        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeries, IPointColorizer>(nameof(PointColorizer), null);

        internal static void Init() {
        }

        public BarSeriesLabel Label { get { return (BarSeriesLabel)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }
        public IPointColorizer PointColorizer { get { return (IPointColorizer)GetValue(PointColorizerProperty); } set { SetValue(PointColorizerProperty, value); } }

        /// <summary>
        /// MemberwiseClone builds an object of the runtime type, so the cast holds for any
        /// subclass. The copy is shallow, and reference-type fields are shared with the original
        /// rather than duplicated.
        /// </summary>
        internal override Series Clone() => (BarSeries)MemberwiseClone();
    }
}
