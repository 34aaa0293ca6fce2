/*
 * Declares a numeric X axis whose settings are all bindable properties. It has three replaceable
 * option objects (Range, LogarithmicOptions, LabelValueNotation), two grid doubles, and two
 * read-only collections for constant lines and strips. The collections are registered through
 * private BindablePropertyKey fields with a null default, and the constructor fills them. As a
 * result, each axis owns its own pair, and code outside the class can change their contents but
 * not replace them. The three option objects pass OnLogicalChildChanged as their change callback,
 * while the grid doubles register no callback.
 */
namespace DevExpress.Maui.Charts;

/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/summary/*' />
public class NumericAxisX : AxisX {
	internal static void Init() {
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/ConstantLines/*' />
	public NumericConstantLineCollection ConstantLines => (NumericConstantLineCollection)GetValue(ConstantLinesProperty);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/Strips/*' />
	public NumericStripCollection Strips => (NumericStripCollection)GetValue(StripsProperty);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/GridAlignment/*' />
	public double GridAlignment {
		get => (double)GetValue(GridAlignmentProperty);
		set => SetValue(GridAlignmentProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/GridOffset/*' />
	public double GridOffset {
		get => (double)GetValue(GridOffsetProperty);
		set => SetValue(GridOffsetProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/Range/*' />
	public NumericRange Range {
		// Returns null until a NumericRange is assigned, because RangeProperty is registered with
		// a null default. Callers must check for null before reading Min or Max.
		get => (NumericRange)GetValue(RangeProperty);
		set => SetValue(RangeProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/LogarithmicOptions/*' />
	public AxisLogarithmicOptions LogarithmicOptions
	{
		// Null by default, like Range, so an axis created in code has no logarithmic options
		// object until one is assigned.
		get => (AxisLogarithmicOptions)GetValue(LogarithmicOptionsProperty);
		set => SetValue(LogarithmicOptionsProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/LabelValueNotation/*' />
	public AxisLabelNotationBase LabelValueNotation
	{
		// Also null by default; code that formats labels has to handle a missing notation object.
		get => (AxisLabelNotationBase)GetValue(LabelValueNotationProperty);
		set => SetValue(LabelValueNotationProperty, value);
	}
	/// <summary>
	/// Every assignment of a new range object, including null, runs OnLogicalChildChanged with the
	/// change.
	/// </summary>
	public static readonly BindableProperty RangeProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, NumericRange>(nameof(Range), null, propertyChanged: OnLogicalChildChanged);
	public static readonly BindableProperty LogarithmicOptionsProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, AxisLogarithmicOptions>(nameof(LogarithmicOptions), null, propertyChanged: OnLogicalChildChanged);
	/// <summary>
	/// GridOffset starts at 0, a literal, unlike GridAlignment below, which takes its default from
	/// DefaultValues.
	/// </summary>
	public static readonly BindableProperty GridOffsetProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, double>(nameof(GridOffset), 0d);
	/// <summary>
	/// The default comes from DefaultValues.DefaultDouble, the same constant RangeBase.SideMargin
	/// uses. Changing that constant changes both defaults at once.
	/// </summary>
	public static readonly BindableProperty GridAlignmentProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, double>(nameof(GridAlignment), DefaultValues.DefaultDouble);
	/// <summary>
	/// The key stays private, so only this class can set ConstantLines. Because the registered
	/// default is null, the getter would return null if the constructor did not assign a
	/// collection.
	/// </summary>
	static readonly BindablePropertyKey ConstantLinesPropertyKey =
		ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisX, NumericConstantLineCollection>(nameof(ConstantLines), null);
	static readonly BindablePropertyKey StripsPropertyKey =
		ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisX, NumericStripCollection>(nameof(Strips), null);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/ConstantLines/Property/*' />
	public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/Strips/Property/*' />
	public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/LabelValueNotation/Property/*' />
	public static readonly BindableProperty LabelValueNotationProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, AxisLabelNotationBase>(nameof(LabelValueNotation), null, propertyChanged: OnLogicalChildChanged);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisX.xml' path='docs/Class[@name="NumericAxisX"]/ctor/*' />
	public NumericAxisX() {
		// The collections are created per instance here rather than passed as the registered
		// default. A default object would be one instance shared by every axis, so lines added to
		// one axis would appear on all of them.
		SetValue(ConstantLinesPropertyKey, new NumericConstantLineCollection());
		SetValue(StripsPropertyKey, new NumericStripCollection());
	}
}
