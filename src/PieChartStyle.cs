/*
 * Extends the common chart style settings with one integer, SeriesIndent, stored as a bindable
 * property owned by PieChartStyle.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
	public class PieChartStyle : ChartStyleBase {
		internal static void Init() {
		}

		public static readonly BindableProperty SeriesIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartStyle, int>("SeriesIndent", DefaultValues.DefaultInt);
		public int SeriesIndent {
			// The (int) cast unboxes the stored value, which starts at DefaultValues.DefaultInt.
			get { return (int)GetValue(SeriesIndentProperty); }
			set { SetValue(SeriesIndentProperty, value); }
		}
	}
}
