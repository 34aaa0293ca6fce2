/*
 * Holds an axis's bindable logarithmic settings: Enabled, which defaults to true, and Base, which
 * defaults to 10.0. Both bind one way through plain GetValue and SetValue wrappers.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class AxisLogarithmicOptions : ChartElement {
		internal static void Init() {
		}
		public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLogarithmicOptions, bool>("Enabled", true, BindingMode.OneWay);
		/// <summary>
		/// No validation callback is passed, so any double is stored as the base.
		/// </summary>
		public static readonly BindableProperty BaseProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLogarithmicOptions, double>("Base", 10.0, BindingMode.OneWay);

		public bool Enabled {
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}
		public double Base {
			get { return (double)GetValue(BaseProperty); }
			set { SetValue(BaseProperty, value); }
		}

		public AxisLogarithmicOptions() { }
	}
}
