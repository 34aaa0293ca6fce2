/*
 * Declares the settings of a CalculatedSeries subclass as bindable properties: ValueLevel
 * defaulting to Auto, ShortPeriod 12, LongPeriod 26 and SignalSmoothingPeriod 9. Its Style has its
 * own MovingAverageConvergenceDivergenceIndicatorStyle type, not the LineIndicatorStyle used by
 * the sibling indicator classes.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class MovingAverageConvergenceDivergenceIndicator : CalculatedSeries {
		/// <summary>
		/// The body is empty, and new hides the static Init of CalculatedSeries.
		/// </summary>
		internal static new void Init() { }
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		/// <summary>
		/// No callback ties the periods together, so this code accepts a ShortPeriod that is equal
		/// to or greater than LongPeriod.
		/// </summary>
		public static readonly BindableProperty ShortPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(nameof(ShortPeriod), 12);
		public int ShortPeriod {
			get { return (int)GetValue(ShortPeriodProperty); }
			set { SetValue(ShortPeriodProperty, value); }
		}
		public static readonly BindableProperty LongPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(nameof(LongPeriod), 26);
		public int LongPeriod {
			get { return (int)GetValue(LongPeriodProperty); }
			set { SetValue(LongPeriodProperty, value); }
		}
		public static readonly BindableProperty SignalSmoothingPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(nameof(SignalSmoothingPeriod), 9);
		public int SignalSmoothingPeriod {
			get { return (int)GetValue(SignalSmoothingPeriodProperty); }
			set { SetValue(SignalSmoothingPeriodProperty, value); }
		}
		/// <summary>
		/// A change to Style runs OnLogicalChildChanged with the old and new values; the getter's
		/// cast requires the stored value to be a MovingAverageConvergenceDivergenceIndicatorStyle
		/// or null.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, MovingAverageConvergenceDivergenceIndicatorStyle>(nameof(Style), null, propertyChanged: OnLogicalChildChanged);
		public MovingAverageConvergenceDivergenceIndicatorStyle Style {
			get { return (MovingAverageConvergenceDivergenceIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
