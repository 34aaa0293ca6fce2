/*
 * Describes a transparency gradient as two alpha values and serves as the FillEffect of
 * AreaSeriesStyle; it derives from ChartElement rather than StyleBase.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class TransparencyGradient : ChartElement {
		#region BaselineAlpha
		/// <summary>
		/// Defaults are float literals, 0.8 here and 0.0 for SeriesLineAlpha, rather than the
		/// shared DefaultValues constants the style classes use, so an unset gradient already runs
		/// between two different alpha values.
		/// </summary>
		public static readonly BindableProperty BaselineAlphaProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TransparencyGradient, float>(nameof(BaselineAlpha), 0.8f);
		public float BaselineAlpha {
			get { return (float)GetValue(BaselineAlphaProperty); }
			set { SetValue(BaselineAlphaProperty, value); }
		}
		#endregion
		#region SeriesLineAlpha
		public static readonly BindableProperty SeriesLineAlphaProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TransparencyGradient, float>(nameof(SeriesLineAlpha), 0.0f);
		public float SeriesLineAlpha {
			get { return (float)GetValue(SeriesLineAlphaProperty); }
			set { SetValue(SeriesLineAlphaProperty, value); }
		}
		#endregion
	}
}
