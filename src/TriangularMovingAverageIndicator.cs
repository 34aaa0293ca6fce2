/*
 * Declares ValueLevel (default Auto), PointsCount (default 20) and Style (default null) as
 * bindable properties on a CalculatedSeries subclass; the set matches MovingAverageIndicator
 * except that no Init method is declared.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class TriangularMovingAverageIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TriangularMovingAverageIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		/// <summary>
		/// The getter casts GetValue to int, which holds because the property is created with type
		/// int and default 20.
		/// </summary>
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TriangularMovingAverageIndicator, int>(nameof(PointsCount), 20);
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TriangularMovingAverageIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
