/*
 * Declares ValueLevel (default Auto), PointsCount (default 20) and Style (default null) as
 * bindable properties on a CalculatedSeries subclass, with no Init method of its own.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class StandardDeviationIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StandardDeviationIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		/// <summary>
		/// PointsCount defaults to 20; no validation callback is passed, so this code accepts any
		/// int, including zero and negatives.
		/// </summary>
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StandardDeviationIndicator, int>(nameof(PointsCount), 20);
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		/// <summary>
		/// A change to Style runs OnLogicalChildChanged with the old and new values.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StandardDeviationIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
