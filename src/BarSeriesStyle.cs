/*
 * Holds the appearance settings of a bar series as bindable properties: a fill color, a stroke
 * color and a stroke thickness. Each value lives in the bindable property store through GetValue
 * and SetValue rather than a plain field, so it can be bound or styled like any other MAUI
 * property.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
	public class BarSeriesStyle : StyleBase {
		/// <summary>
		/// Both colors start from DXColor.Default and the thickness from DefaultValues.DefaultFloat
		/// until a caller sets them.
		/// </summary>
		public static readonly BindableProperty FillProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, Color>(nameof(Fill), DXColor.Default);
		public Color Fill {
			get { return (Color)GetValue(FillProperty); }
			set { SetValue(FillProperty, value); }
		}
		#region Stroke
		public static readonly BindableProperty StrokeProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, Color>(nameof(Stroke), DXColor.Default);
		public Color Stroke {
			get { return (Color)GetValue(StrokeProperty); }
			set { SetValue(StrokeProperty, value); }
		}
		#endregion
		#region StrokeThickness
		public static readonly BindableProperty StrokeThicknessProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, float>(nameof(StrokeThickness), DefaultValues.DefaultFloat);
		public float StrokeThickness {
			get { return (float)GetValue(StrokeThicknessProperty); }
			set { SetValue(StrokeThicknessProperty, value); }
		}
		#endregion
	}
}
