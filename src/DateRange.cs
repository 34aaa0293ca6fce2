/*
 * Defines date-based axis ranges. DateRange keeps the whole range (Min, Max) and the visible part
 * (VisualMin, VisualMax) as DateTime bindable properties. DateTimeRange is an obsolete subclass
 * that adds nothing of its own. All four properties start at DateTime.MinValue, and the two reset
 * overrides write that same value back. RangeBase.ResetRange and ResetVisualRange call these
 * overrides before notifying the controller.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Maui.Charts;

/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateTimeRange"]/summary/*' />
[Obsolete("Use DateRange instead. This member is obsolete since v24.2 and may stop working in upcoming releases.", false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class DateTimeRange: DateRange {

}

/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/summary/*' />
public class DateRange: RangeBase {
	internal static void Init() {
	}
	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/Max/*' />
	public DateTime Max {
		// The unboxing cast relies on MaxProperty being registered with DateTime as its value type
		// and a DateTime default, so the stored object is never null.
		get => (DateTime)GetValue(MaxProperty);
		set => SetValue(MaxProperty, value);
	}
	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/Min/*' />
	public DateTime Min {
		get => (DateTime)GetValue(MinProperty);
		set => SetValue(MinProperty, value);
	}
	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/VisualMax/*' />
	public DateTime VisualMax {
		get => (DateTime)GetValue(VisualMaxProperty);
		set => SetValue(VisualMaxProperty, value);
	}
	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/VisualMin/*' />
	public DateTime VisualMin {
		get => (DateTime)GetValue(VisualMinProperty);
		set => SetValue(VisualMinProperty, value);
	}

	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/Max/Property/*' />
	public static readonly BindableProperty MaxProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateRange, DateTime>(nameof(Max), DateTime.MinValue);
	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/Min/Property/*' />
	public static readonly BindableProperty MinProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateRange, DateTime>(nameof(Min), DateTime.MinValue);
	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/VisualMax/Property/*' />
	public static readonly BindableProperty VisualMaxProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateRange, DateTime>(nameof(VisualMax), DateTime.MinValue);
	/// <include file='../../../../docs/DateRange.xml' path='docs/Class[@name="DateRange"]/VisualMin/Property/*' />
	public static readonly BindableProperty VisualMinProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateRange, DateTime>(nameof(VisualMin), DateTime.MinValue);

	
	/// <summary>
	/// Runs first inside RangeBase.ResetRange. Both bounds return to DateTime.MinValue, the
	/// registered default, so afterwards Min equals Max, as on a new instance. VisualMin and
	/// VisualMax are not touched here.
	/// </summary>
	protected override void ResetWholeMinMaxValues() {
		Min = DateTime.MinValue;
		Max = DateTime.MinValue;
	}
	/// <summary>
	/// Runs first inside RangeBase.ResetVisualRange. Both visible bounds return to
	/// DateTime.MinValue, their registered default. The whole-range Min and Max keep whatever
	/// values they had.
	/// </summary>
	protected override void ResetVisualMinMaxValues() {
		VisualMin = DateTime.MinValue;
		VisualMax = DateTime.MinValue;
	}
}
