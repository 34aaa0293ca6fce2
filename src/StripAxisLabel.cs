/*
 * Adds a bindable Text string property, null by default, to AxisLabelBase.
 */
namespace DevExpress.Maui.Charts; 
public class StripAxisLabel : AxisLabelBase {
	public static readonly BindableProperty TextProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripAxisLabel, string>(nameof(Text), null);
	public string Text {
		get => (string)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}
}
