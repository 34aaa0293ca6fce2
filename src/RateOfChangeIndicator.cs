/*
 * Declares ValueLevel (default Auto), PointsCount (default 14) and Style (default null) as
 * bindable properties on a CalculatedSeries subclass.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class RateOfChangeIndicator : CalculatedSeries {
		/// <summary>
		/// The body is empty, and new hides the static Init of CalculatedSeries.
		/// </summary>
		internal static new void Init() { }
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RateOfChangeIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		/// <summary>
		/// The default here is 14, unlike the 20 of the moving-average indicators; no validation
		/// callback is passed, so this code accepts zero or negative counts.
		/// </summary>
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RateOfChangeIndicator, int>(nameof(PointsCount), 14);
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RateOfChangeIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
