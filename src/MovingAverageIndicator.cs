/*
 * Declares ValueLevel (default Auto), PointsCount (default 20) and Style (default null) as
 * bindable properties on a CalculatedSeries subclass, the same set and defaults as
 * ExponentialMovingAverageIndicator.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class MovingAverageIndicator : CalculatedSeries {
		/// <summary>
		/// The body is empty, and new hides the static Init of CalculatedSeries.
		/// </summary>
		internal static new void Init() { }
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		/// <summary>
		/// Until PointsCount is set, GetValue returns the boxed default 20, so the int cast in the
		/// getter succeeds.
		/// </summary>
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageIndicator, int>(nameof(PointsCount), 20);
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
