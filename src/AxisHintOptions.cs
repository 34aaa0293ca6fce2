/*
 * Stores two bindable flags, LineVisible and LabelVisible, for an axis's hint options. Each
 * defaults to true and binds one way, and its wrapper property reads and writes through GetValue
 * and SetValue rather than a backing field.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class AxisHintOptions : ChartElement {
		internal static void Init() {
		}

		public static readonly BindableProperty LineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisHintOptions, bool>("LineVisible", true, BindingMode.OneWay);
		public static readonly BindableProperty LabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisHintOptions, bool>("LabelVisible", true, BindingMode.OneWay);

		public bool LineVisible {
			get { return (bool)GetValue(LineVisibleProperty); }
			set { SetValue(LineVisibleProperty, value); }
		}
		public bool LabelVisible {
			get { return (bool)GetValue(LabelVisibleProperty); }
			set { SetValue(LabelVisibleProperty, value); }
		}

		public AxisHintOptions() { }
	}
}
