/*
 * Declares the tunable inputs of a CalculatedSeries subclass as bindable properties: ValueLevel
 * defaulting to Auto, PointsCount defaulting to 20 and Style defaulting to null. Each one is read
 * and written through GetValue and SetValue rather than through a backing field.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class ExponentialMovingAverageIndicator : CalculatedSeries {
		/// <summary>
		/// The body is empty, and the new modifier hides the static Init inherited from
		/// CalculatedSeries.
		/// </summary>
		internal static new void Init() { }
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ExponentialMovingAverageIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ExponentialMovingAverageIndicator, int>(nameof(PointsCount), 20);
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		/// <summary>
		/// Only Style passes a change callback, so replacing it runs OnLogicalChildChanged with the
		/// old and new values.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ExponentialMovingAverageIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
