/*
 * Label for financial series with two bindable settings, a Position defaulting to Top and a Style.
 * Each wrapper property reads or writes its value through the bindable-property store it inherits
 * from SeriesLabel.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class FinancialSeriesLabel : SeriesLabel {
    public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeriesLabel, FinancialSeriesLabelPosition>("Position", FinancialSeriesLabelPosition.Top);
    public FinancialSeriesLabelPosition Position {
        get { return (FinancialSeriesLabelPosition)GetValue(PositionProperty); }
        set { SetValue(PositionProperty, value); }
    }
    /// <summary>
    /// Style is registered with ChartElementBase.OnLogicalChildChanged, so assigning a style object
    /// goes through that handler, while Position changes do not.
    /// </summary>
    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeriesLabel, SeriesLabelStyle>("Style", default(SeriesLabelStyle), ChartElementBase.OnLogicalChildChanged);
    public SeriesLabelStyle Style {
        get { return (SeriesLabelStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }
    public FinancialSeriesLabel() {
    }
}
