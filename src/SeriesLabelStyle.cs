/*
 * Declares series label styles: SeriesLabelStyle adds nothing to the text style it inherits, and
 * PieSeriesLabelStyle adds a connector thickness for pie labels.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
	public class SeriesLabelStyle : TextElementStyleBase { }
	public class PieSeriesLabelStyle: SeriesLabelStyle {
		#region ConnectorThickness
		/// <summary>
		/// A float defaulting to DefaultValues.DefaultFloat, matching the other thickness
		/// properties.
		/// </summary>
		public static readonly BindableProperty ConnectorThicknessProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabelStyle, float>(nameof(ConnectorThickness), DefaultValues.DefaultFloat);
		public float ConnectorThickness {
			get { return (float)GetValue(ConnectorThicknessProperty); }
			set { SetValue(ConnectorThicknessProperty, value); }
		}
		#endregion
	}
}
