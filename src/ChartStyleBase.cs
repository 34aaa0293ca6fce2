/*
 * Holds the bindable settings common to chart styles: background and border color, border
 * thickness, padding and a color palette. ChartStyleBase is abstract, so these values are reached
 * through subclasses such as ChartStyle and PieChartStyle. Each value sits in the
 * bindable-property store under a descriptor owned by ChartStyleBase.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
	public abstract class ChartStyleBase : StyledElement {
		public static readonly BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Color>("BackgroundColor", DXColor.Default);
		public Color BackgroundColor {
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}
		public static readonly BindableProperty BorderColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Color>("BorderColor", DXColor.Default);
		public Color BorderColor {
			get { return (Color)GetValue(BorderColorProperty); }
			set { SetValue(BorderColorProperty, value); }
		}
		public static readonly BindableProperty BorderThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, float>("BorderThickness", DefaultValues.DefaultFloat);
		public float BorderThickness {
			get { return (float)GetValue(BorderThicknessProperty); }
			set { SetValue(BorderThicknessProperty, value); }
		}
		/// <summary>
		/// DevExpress.Maui.Charts.Padding is written out in full because, inside this class, the
		/// bare name Padding also names the property declared just below.
		/// </summary>
		public static readonly BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Padding>("Padding", DevExpress.Maui.Charts.Padding.Empty);
		public Padding Padding {
			get { return (Padding)GetValue(PaddingProperty); }
			set { SetValue(PaddingProperty, value); }
		}
		/// <summary>
		/// Palette defaults to one shared zero-length Color array rather than null, so readers can
		/// take its Length without a null check.
		/// </summary>
		public static readonly BindableProperty PaletteProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Color[]>("Palette", Array.Empty<Color>());
		public Color[] Palette {
			get { return (Color[])GetValue(PaletteProperty); }
			set { SetValue(PaletteProperty, value); }
		}
	}
}
