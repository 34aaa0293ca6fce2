/*
 * Gives a bubble series one nested setting, the style of its markers, stored as a bindable
 * property.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
	public class BubbleSeriesStyle : StyleBase {
		#region MarkerStyle
		/// <summary>
		/// Registered with OneWay binding and the OnLogicalChildChanged handler; the default is
		/// null, so there is no marker style until one is assigned.
		/// </summary>
		public static readonly BindableProperty MarkerStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeriesStyle, MarkerStyle>(nameof(MarkerStyle), null, BindingMode.OneWay, null, OnLogicalChildChanged);
		public MarkerStyle MarkerStyle {
			get { return (MarkerStyle)GetValue(MarkerStyleProperty); }
			set { SetValue(MarkerStyleProperty, value); }
		}
		#endregion
	}
}
