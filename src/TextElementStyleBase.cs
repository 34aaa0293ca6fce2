/*
 * Abstract base for styles that show text, such as LegendStyle and SeriesLabelStyle, giving each a
 * TextStyle bindable property.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
	public abstract class TextElementStyleBase : StyleBase {
		/// <summary>
		/// Defaults to null and, unlike the nested marker and line styles, is registered without
		/// the OnLogicalChildChanged handler.
		/// </summary>
		public static readonly BindableProperty TextStyleProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TextElementStyleBase, TextStyle>(nameof(TextStyle), null);
		public TextStyle TextStyle {
			get { return (TextStyle)GetValue(TextStyleProperty); }
			set { SetValue(TextStyleProperty, value); }
		}
	}
}
