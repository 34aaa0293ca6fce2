/*
 * Declares only ValueLevel (default Auto) and Style (default null) as bindable properties on a
 * CalculatedSeries subclass; unlike most sibling indicators, it has no PointsCount setting and no
 * Init method.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class RegressionLineIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RegressionLineIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		/// <summary>
		/// Setting Style runs OnLogicalChildChanged with the old and new style.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RegressionLineIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
