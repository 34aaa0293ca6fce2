/*
 * Defines a numeric axis range. It holds whole-range Min and Max and visible-range VisualMin and
 * VisualMax as double bindable properties. All four default to double.NaN, and the two reset
 * overrides restore NaN. RangeBase.ResetRange and ResetVisualRange call these overrides, then pass
 * the reset on to the controller. A NaN bound is therefore the state a new or reset range is in.
 */
namespace DevExpress.Maui.Charts; 

/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/summary/*' />
public class NumericRange : RangeBase {
	internal static void Init() {
	}

/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/Max/*' />
	public double Max {
		// Reads NaN until a value is assigned, since MaxProperty is registered with double.NaN as
		// its default.
		get => (double)GetValue(MaxProperty);
		set => SetValue(MaxProperty, value);
	}
	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/Min/*' />
	public double Min {
		get => (double)GetValue(MinProperty);
		set => SetValue(MinProperty, value);
	}
	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/VisualMax/*' />
	public double VisualMax {
		get => (double)GetValue(VisualMaxProperty);
		set => SetValue(VisualMaxProperty, value);
	}
	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/VisualMin/*' />
	public double VisualMin {
		get => (double)GetValue(VisualMinProperty);
		set => SetValue(VisualMinProperty, value);
	}

	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/Max/Property/*' />
	public static readonly BindableProperty MaxProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(nameof(Max), double.NaN);
	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/Min/Property/*' />
	public static readonly BindableProperty MinProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(nameof(Min), double.NaN);
	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/VisualMax/Property/*' />
	public static readonly BindableProperty VisualMaxProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(nameof(VisualMax), double.NaN);
	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/NumericRange.xml' path='docs/Class[@name="NumericRange"]/VisualMin/Property/*' />
	public static readonly BindableProperty VisualMinProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(nameof(VisualMin), double.NaN);
	
	/// <summary>
	/// Called first by RangeBase.ResetRange. It sets both bounds back to NaN, their default, and
	/// leaves VisualMin and VisualMax as they are.
	/// </summary>
	protected override void ResetWholeMinMaxValues() {
		Min = double.NaN;
		Max = double.NaN;
	}
	/// <summary>
	/// Called first by RangeBase.ResetVisualRange. It sets both visible bounds back to NaN and
	/// leaves Min and Max unchanged.
	/// </summary>
	protected override void ResetVisualMinMaxValues() {
		VisualMin = double.NaN;
		VisualMax = double.NaN;
	}
}
