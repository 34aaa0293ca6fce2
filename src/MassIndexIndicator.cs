/*
 * Declares two window sizes and a style as bindable properties on a CalculatedSeries subclass:
 * MovingAveragePointsCount defaulting to 9, SumPointsCount defaulting to 25 and Style defaulting
 * to null.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class MassIndexIndicator : CalculatedSeries {
		/// <summary>
		/// The body is empty, and new hides the static Init of CalculatedSeries.
		/// </summary>
		internal static new void Init() { }
		public static readonly BindableProperty MovingAveragePointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, int>(nameof(MovingAveragePointsCount), 9);
		public int MovingAveragePointsCount {
			get { return (int)GetValue(MovingAveragePointsCountProperty); }
			set { SetValue(MovingAveragePointsCountProperty, value); }
		}
		/// <summary>
		/// No validation callback is given, so the two counts are independent and this code does
		/// not require either one to be smaller than the other.
		/// </summary>
		public static readonly BindableProperty SumPointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, int>(nameof(SumPointsCount), 25);
		public int SumPointsCount {
			get { return (int)GetValue(SumPointsCountProperty); }
			set { SetValue(SumPointsCountProperty, value); }
		}
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
