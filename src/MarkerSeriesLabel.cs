/*
 * Label for marker-based series that adds an Angle, -90 by default, and a Style to the SeriesLabel
 * settings. LineSeries.Label holds this type, and BubbleSeriesLabel extends it.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class MarkerSeriesLabel : SeriesLabel {
    public static readonly BindableProperty AngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerSeriesLabel, float>("Angle", -90f);
    public float Angle {
        get { return (float)GetValue(AngleProperty); }
        set { SetValue(AngleProperty, value); }
    }
    /// <summary>
    /// Style changes go through ChartElementBase.OnLogicalChildChanged, and Angle changes do not.
    /// </summary>
    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerSeriesLabel, SeriesLabelStyle>("Style", default(SeriesLabelStyle), ChartElementBase.OnLogicalChildChanged);
    public SeriesLabelStyle Style {
        get { return (SeriesLabelStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }
}
