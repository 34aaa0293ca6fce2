/*
 * Abstract base for bar series that holds bar width, style and legend item behavior as bindable
 * properties on top of XYSeries. Unlike the area series files, it registers them with literal
 * names instead of a constants class.
 */
using DevExpress.Maui.Charts.Native;
using Microsoft.Maui.Controls;
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts { 
    public abstract class BarSeriesBase : XYSeries, Internal.IXYSeriesDataOwner {
        public double BarWidth {
            get { return (double)GetValue(BarWidthProperty); }
            set { SetValue(BarWidthProperty, value); }
        }
        public BarSeriesStyle Style {
            get { return (BarSeriesStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public LegendItemsBehavior LegendItemsBehavior {
            get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
            set { SetValue(LegendItemsBehaviorProperty, value); }
        }

        /// <summary>
        /// The default width comes from the shared DefaultValues.DefaultDouble rather than a
        /// literal. Bars use that value until BarWidth is assigned.
        /// </summary>
        public static readonly BindableProperty BarWidthProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, double>("BarWidth", DefaultValues.DefaultDouble);
        /// <summary>
        /// Style is wired to OnLogicalChildChanged, so swapping styles passes both the old and the
        /// new instance to that handler.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, BarSeriesStyle>("Style", propertyChanged:ChartElementBase.OnLogicalChildChanged);
        /// <summary>
        /// Defaults to Series, the same default the area series bases use.
        /// </summary>
        public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, LegendItemsBehavior>("LegendItemsBehavior", LegendItemsBehavior.Series);
    }
}
