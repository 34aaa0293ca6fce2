/*
 * Declares ValueLevel (default Auto), PointsCount (default 14) and Style (default null) as
 * bindable properties on a CalculatedSeries subclass, with no Init method of its own.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class RelativeStrengthIndexIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RelativeStrengthIndexIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		/// <summary>
		/// PointsCount defaults to 14; SetValue with an equal value raises no change notification,
		/// while any other int is stored as given.
		/// </summary>
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RelativeStrengthIndexIndicator, int>(nameof(PointsCount), 14);
		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		/// <summary>
		/// A change to Style runs OnLogicalChildChanged with the old and new values.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RelativeStrengthIndexIndicator, LineIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
