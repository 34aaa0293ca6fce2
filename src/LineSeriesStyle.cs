/*
 * Defines the styles of line, area and range-area series as bindable properties. LineSeriesStyle
 * extends PointSeriesStyle, so a line series also carries marker size and marker style, and adds
 * stroke color and thickness. AreaSeriesStyle builds on LineSeriesStyle with fill color, alpha and
 * an optional TransparencyGradient fill effect. RangeAreaSeriesStyle derives straight from
 * StyleBase instead and reuses LineSeriesStyle twice, once for each bounding line, next to its own
 * fill and alpha.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
	public class LineSeriesStyle : PointSeriesStyle {
		#region StrokeThickness
		/// <summary>
		/// Thickness defaults to DefaultValues.DefaultFloat and stroke color to DXColor.Default, as
		/// in BarSeriesStyle, but each class registers its own property owned by its own type.
		/// </summary>
		public static readonly BindableProperty StrokeThicknessProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeriesStyle, float>(nameof(StrokeThickness), DefaultValues.DefaultFloat);
		public float StrokeThickness {
			get { return (float)GetValue(StrokeThicknessProperty); }
			set { SetValue(StrokeThicknessProperty, value); }
		}
		#endregion
		#region Stroke
		public static readonly BindableProperty StrokeProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeriesStyle, Color>(nameof(Stroke), DXColor.Default);
		public Color Stroke {
			get { return (Color)GetValue(StrokeProperty); }
			set { SetValue(StrokeProperty, value); }
		}
		#endregion
	}
	/// <summary>
	/// Inherits the whole line and point setup, so an area series can style its outline and markers
	/// as well as its filled region.
	/// </summary>
	public class AreaSeriesStyle : LineSeriesStyle {
		#region Alpha
		public static readonly BindableProperty AlphaProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, float>(nameof(Alpha), DefaultValues.DefaultFloat);
		public float Alpha {
			get { return (float)GetValue(AlphaProperty); }
			set { SetValue(AlphaProperty, value); }
		}
		#endregion
		#region Fill
		public static readonly BindableProperty FillProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, Color>(nameof(Fill), DXColor.Default);
		public Color Fill {
			get { return (Color)GetValue(FillProperty); }
			set { SetValue(FillProperty, value); }
		}
		#endregion
		#region FillEffect
		/// <summary>
		/// Null by default, so no gradient is set until a TransparencyGradient is assigned; unlike
		/// the nested line styles of RangeAreaSeriesStyle it is registered without
		/// OnLogicalChildChanged.
		/// </summary>
		public static readonly BindableProperty FillEffectProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, TransparencyGradient>(nameof(FillEffect), null);
		public TransparencyGradient FillEffect {
			get { return (TransparencyGradient)GetValue(FillEffectProperty); }
			set { SetValue(FillEffectProperty, value); }
		}
		#endregion
	}
	/// <summary>
	/// Does not inherit from LineSeriesStyle, so it has no stroke or marker settings of its own;
	/// those come only through Line1Style and Line2Style.
	/// </summary>
	public class RangeAreaSeriesStyle : StyleBase {
		#region Alpha
		public static readonly BindableProperty AlphaProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, float>(nameof(Alpha), DefaultValues.DefaultFloat);
		public float Alpha {
			get { return (float)GetValue(AlphaProperty); }
			set { SetValue(AlphaProperty, value); }
		}
		#endregion
		#region Fill
		public static readonly BindableProperty FillProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, Color>(nameof(Fill), DXColor.Default);
		public Color Fill {
			get { return (Color)GetValue(FillProperty); }
			set { SetValue(FillProperty, value); }
		}
		#endregion
		#region Line1Style
		/// <summary>
		/// Both line styles default to null and are registered with OneWay binding and
		/// OnLogicalChildChanged, like the marker style of point series.
		/// </summary>
		public static readonly BindableProperty Line1StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, LineSeriesStyle>(nameof(Line1Style), null, BindingMode.OneWay, null, OnLogicalChildChanged);
		public LineSeriesStyle Line1Style {
			get { return (LineSeriesStyle)GetValue(Line1StyleProperty); }
			set { SetValue(Line1StyleProperty, value); }
		}
		#endregion
		#region Line2Style
		public static readonly BindableProperty Line2StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, LineSeriesStyle>(nameof(Line2Style), null, BindingMode.OneWay, null, OnLogicalChildChanged);
		public LineSeriesStyle Line2Style {
			get { return (LineSeriesStyle)GetValue(Line2StyleProperty); }
			set { SetValue(Line2StyleProperty, value); }
		}
		#endregion
	}
}
