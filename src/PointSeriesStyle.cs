/*
 * Holds marker settings for a point series: an int marker size defaulting to
 * DefaultValues.DefaultInt and a nested MarkerStyle. LineSeriesStyle derives from this class, so
 * these settings also apply to line and area series.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
	public class PointSeriesStyle : StyleBase {
		public static readonly BindableProperty MarkerSizeProperty =
			ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeriesStyle, int>(nameof(MarkerSize), DefaultValues.DefaultInt);
		public int MarkerSize {
			get { return (int)GetValue(MarkerSizeProperty); }
			set { SetValue(MarkerSizeProperty, value); }
		}
		#region MarkerStyle
		/// <summary>
		/// Null until set; registered with the OnLogicalChildChanged handler, which MarkerSize is
		/// not.
		/// </summary>
		public static readonly BindableProperty MarkerStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeriesStyle, MarkerStyle>(nameof(MarkerStyle), null, BindingMode.OneWay, null, OnLogicalChildChanged);
		public MarkerStyle MarkerStyle {
			get { return (MarkerStyle)GetValue(MarkerStyleProperty); }
			set { SetValue(MarkerStyleProperty, value); }
		}
		#endregion
	}
}
