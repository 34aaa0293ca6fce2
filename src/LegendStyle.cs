/*
 * Describes how a chart legend looks: background, border, spacing between items, marker size and
 * padding, on top of the text style inherited from TextElementStyleBase. Every setting is a
 * bindable property read and written through GetValue and SetValue. Colors default to
 * DXColor.Default, the int spacing and size values to DefaultValues.DefaultInt, border thickness
 * to DefaultValues.DefaultFloat, and both paddings to an empty Padding.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
	public class LegendStyle : TextElementStyleBase {
		/// <summary>
		/// The static new modifier hides an inherited member of the same name, so code that reads
		/// LegendStyle.BackgroundColorProperty gets this registration owned by LegendStyle, while
		/// code going through the base type still sees the inherited one.
		/// </summary>
		public static new readonly BindableProperty BackgroundColorProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Color>(nameof(BackgroundColor), DXColor.Default);
		public Color BackgroundColor {
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}
		/// <summary>
		/// Hides the inherited border color field in the same way as the background field above.
		/// </summary>
		public static new readonly BindableProperty BorderColorProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Color>(nameof(BorderColor), DXColor.Default);
		public Color BorderColor {
			get { return (Color)GetValue(BorderColorProperty); }
			set { SetValue(BorderColorProperty, value); }
		}
		public static new readonly BindableProperty BorderThicknessProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, float>(nameof(BorderThickness), DefaultValues.DefaultFloat);
		public float BorderThickness {
			get { return (float)GetValue(BorderThicknessProperty); }
			set { SetValue(BorderThicknessProperty, value); }
		}
		/// <summary>
		/// The indents are int-valued, unlike the float border thickness, and each has its own
		/// property so horizontal and vertical spacing can differ.
		/// </summary>
		public static readonly BindableProperty ItemsHorizontalIndentProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(nameof(ItemsHorizontalIndent), DefaultValues.DefaultInt);
		public int ItemsHorizontalIndent {
			get { return (int)GetValue(ItemsHorizontalIndentProperty); }
			set { SetValue(ItemsHorizontalIndentProperty, value); }
		}
		public static readonly BindableProperty ItemsVerticalIndentProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(nameof(ItemsVerticalIndent), DefaultValues.DefaultInt);
		public int ItemsVerticalIndent {
			get { return (int)GetValue(ItemsVerticalIndentProperty); }
			set { SetValue(ItemsVerticalIndentProperty, value); }
		}
		public static readonly BindableProperty TextIndentProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(nameof(TextIndent), DefaultValues.DefaultInt);
		public int TextIndent {
			get { return (int)GetValue(TextIndentProperty); }
			set { SetValue(TextIndentProperty, value); }
		}
		public static readonly BindableProperty MarkerSizeProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(nameof(MarkerSize), DefaultValues.DefaultInt);
		public int MarkerSize {
			get { return (int)GetValue(MarkerSizeProperty); }
			set { SetValue(MarkerSizeProperty, value); }
		}
		/// <summary>
		/// The default is written as Charts.Padding.Empty, naming the type through its namespace
		/// beside the property that is also called Padding.
		/// </summary>
		public static readonly BindableProperty PaddingProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Padding>(nameof(Padding), Charts.Padding.Empty);
		public Padding Padding {
			get { return (Padding)GetValue(PaddingProperty); }
			set { SetValue(PaddingProperty, value); }
		}
		/// <summary>
		/// A second Padding, separate from the inner Padding above, with the same empty default.
		/// </summary>
		public static readonly BindableProperty IndentFromDiagramProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Padding>(nameof(IndentFromDiagram), Charts.Padding.Empty);
		public Padding IndentFromDiagram {
			get { return (Padding)GetValue(IndentFromDiagramProperty); }
			set { SetValue(IndentFromDiagramProperty, value); }
		}
		internal static void Init() { }
	}
}
