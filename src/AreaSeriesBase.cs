/*
 * Defines the abstract base shared by area series. On top of XYSeries it adds marker visibility, a
 * label, a style and a legend item behavior as bindable properties. Marker visibility defaults to
 * false and legend behavior defaults to Series. Label and style get no explicit default and are
 * registered with ChartElementBase.OnLogicalChildChanged, which runs when either one is replaced.
 * AreaSeries and StackedAreaSeries both derive from this class, so they inherit these four
 * settings.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
    public abstract class AreaSeriesBase : XYSeries {

    /// <summary>
    /// Registration names for the four properties below, one per wrapper property and spelled the
    /// same as that property.
    /// </summary>
    internal static class AreaSeriesBaseStrings
    {
            public const string MarkersVisible = "MarkersVisible";
            public const string Label = "Label";
            public const string Style = "Style";
            public const string LegendItemsBehavior = "LegendItemsBehavior";
    }

    /// <summary>
    /// Starts at false, so a derived area series shows no markers until this is set.
    /// </summary>
    public bool MarkersVisible {
      get { return (bool)GetValue(MarkersVisibleProperty); }
      set { SetValue(MarkersVisibleProperty, value); }
    }
    public MarkerSeriesLabel Label {
      get { return (MarkerSeriesLabel)GetValue(LabelProperty); }
      set { SetValue(LabelProperty, value); }
    }
    public AreaSeriesStyle Style {
      get { return (AreaSeriesStyle)GetValue(StyleProperty); }
      set { SetValue(StyleProperty, value); }
    }
    public LegendItemsBehavior LegendItemsBehavior {
      get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
      set { SetValue(LegendItemsBehaviorProperty, value); }
    }

        public static readonly BindableProperty MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, bool>(AreaSeriesBaseStrings.MarkersVisible, false);
        /// <summary>
        /// Replacing Label calls OnLogicalChildChanged with the old and new values, and Style uses
        /// the same handler.
        /// </summary>
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, MarkerSeriesLabel>(AreaSeriesBaseStrings.Label, propertyChanged:ChartElementBase.OnLogicalChildChanged);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, AreaSeriesStyle>(AreaSeriesBaseStrings.Style, propertyChanged:ChartElementBase.OnLogicalChildChanged);
        public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, LegendItemsBehavior>(AreaSeriesBaseStrings.LegendItemsBehavior, LegendItemsBehavior.Series);
    }
}
