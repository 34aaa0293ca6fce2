/*
 * Pie-series label with a Position defaulting to TwoColumns and a PieSeriesLabelStyle, alongside
 * the Indent, TextPattern, TextProvider and Visible settings it inherits from SeriesLabel.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class PieSeriesLabel : SeriesLabel {
    public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabel, PieSeriesLabelPosition>("Position", PieSeriesLabelPosition.TwoColumns);
    public PieSeriesLabelPosition Position {
        get { return (PieSeriesLabelPosition)GetValue(PositionProperty); }
        set { SetValue(PositionProperty, value); }
    }
    /// <summary>
    /// Only Style is registered with ChartElementBase.OnLogicalChildChanged, so Position changes
    /// skip that handler.
    /// </summary>
    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabel, PieSeriesLabelStyle>("Style", default(PieSeriesLabelStyle), ChartElementBase.OnLogicalChildChanged);
    public PieSeriesLabelStyle Style {
        get { return (PieSeriesLabelStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }
}
