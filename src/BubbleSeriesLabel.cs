/*
 * Bubble-series label that adds one bindable Position setting, Center by default, to the Angle and
 * Style it inherits from MarkerSeriesLabel.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class BubbleSeriesLabel : MarkerSeriesLabel {
    public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeriesLabel, BubbleSeriesLabelPosition>("Position", BubbleSeriesLabelPosition.Center);
    public BubbleSeriesLabelPosition Position {
        get { return (BubbleSeriesLabelPosition)GetValue(PositionProperty); }
        set { SetValue(PositionProperty, value); }
    }
}
