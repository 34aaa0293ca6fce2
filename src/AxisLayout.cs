/*
 * Holds two bindable doubles, Anchor1 and Anchor2, which default to 0.0 and 1.0 and bind one way.
 * The wrapper properties pass values straight through GetValue and SetValue.
 */
using Microsoft.Maui.Controls;


namespace DevExpress.Maui.Charts {
	public class AxisLayout : ChartElement {
		internal static void Init() {
		}
		/// <summary>
		/// No validation callback is passed, so neither the range nor the order of the anchors is
		/// checked here.
		/// </summary>
		public static readonly BindableProperty Anchor1Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLayout, double>("Anchor1", 0.0, BindingMode.OneWay);
		public static readonly BindableProperty Anchor2Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLayout, double>("Anchor2", 1.0, BindingMode.OneWay);

		public double Anchor1 {
			get { return (double)(GetValue(Anchor1Property)); }
			set { SetValue(Anchor1Property, value); }
		}
		public double Anchor2 {
			get { return (double)(GetValue(Anchor2Property)); }
			set { SetValue(Anchor2Property, value); }
		}
		public AxisLayout() { }
	}
}
