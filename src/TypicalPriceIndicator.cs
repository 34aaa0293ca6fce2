/*
 * Adds only a Style bindable property, default null, to CalculatedSeries; as in
 * MedianPriceIndicator, setting it runs OnLogicalChildChanged, and the class has no numeric
 * settings.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class TypicalPriceIndicator : CalculatedSeries {
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TypicalPriceIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
