/*
 * Declares a numeric Y axis built the same way as NumericAxisX, but it derives from AxisBase
 * directly. It adds AutoRangeMode and AlwaysShowZeroLevel. Every setting is a bindable property.
 * Range, LogarithmicOptions and LabelValueNotation are replaceable objects that report changes
 * through OnLogicalChildChanged. The constant-line and strip collections are read-only, set once
 * in the constructor through private keys, so each axis owns its own pair. The grid doubles,
 * AutoRangeMode and AlwaysShowZeroLevel register no change callback.
 */
namespace DevExpress.Maui.Charts;

/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/summary/*' />
public class NumericAxisY : AxisBase {
	internal static void Init() {
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/ConstantLines/*' />
	public NumericConstantLineCollection ConstantLines => (NumericConstantLineCollection)GetValue(ConstantLinesProperty);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/Strips/*' />
	public NumericStripCollection Strips => (NumericStripCollection)GetValue(StripsProperty);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/AutoRangeMode/*' />
	public AutoRangeMode AutoRangeMode {
		// The unboxing cast to the enum holds because AutoRangeModeProperty is registered with
		// AutoRangeMode as its type and AutoRangeMode.Default as its value.
		get => (AutoRangeMode)GetValue(AutoRangeModeProperty);
		set => SetValue(AutoRangeModeProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/GridAlignment/*' />
	public double GridAlignment {
		get => (double)GetValue(GridAlignmentProperty);
		set => SetValue(GridAlignmentProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/GridOffset/*' />
	public double GridOffset {
		get => (double)GetValue(GridOffsetProperty);
		set => SetValue(GridOffsetProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/AlwaysShowZeroLevel/*' />
	public bool AlwaysShowZeroLevel {
		// True unless set otherwise; AlwaysShowZeroLevelProperty is registered with true as its
		// default.
		get => (bool)GetValue(AlwaysShowZeroLevelProperty);
		set => SetValue(AlwaysShowZeroLevelProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/Range/*' />
	public NumericRange Range
	{
		// Null until a NumericRange is assigned, since RangeProperty has a null default; readers
		// must check for null before using its bounds.
		get => (NumericRange)GetValue(RangeProperty);
		set => SetValue(RangeProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/LogarithmicOptions/*' />
	public AxisLogarithmicOptions LogarithmicOptions
	{
		// Null by default, so a new Y axis has no logarithmic options object until one is
		// assigned.
		get => (AxisLogarithmicOptions)GetValue(LogarithmicOptionsProperty);
		set => SetValue(LogarithmicOptionsProperty, value);
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/LabelValueNotation/*' />
	public AxisLabelNotationBase LabelValueNotation
	{
		get => (AxisLabelNotationBase)GetValue(LabelValueNotationProperty);
		set => SetValue(LabelValueNotationProperty, value);
	}
	/// <summary>
	/// Assigning a range object, or null, runs OnLogicalChildChanged, as the matching property on
	/// NumericAxisX does.
	/// </summary>
	public static readonly BindableProperty RangeProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, NumericRange>(nameof(Range), null, propertyChanged: OnLogicalChildChanged);
	/// <summary>
	/// Unlike most options here, this one defaults to true, so the zero level applies unless it is
	/// turned off explicitly.
	/// </summary>
	public static readonly BindableProperty AlwaysShowZeroLevelProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, bool>(nameof(AlwaysShowZeroLevel), true);
	public static readonly BindableProperty LogarithmicOptionsProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, AxisLogarithmicOptions>(nameof(LogarithmicOptions), null, propertyChanged: OnLogicalChildChanged);
	/// <summary>
	/// GridOffset defaults to the literal 0.
	/// </summary>
	public static readonly BindableProperty GridOffsetProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, double>(nameof(GridOffset), 0d);
	/// <summary>
	/// GridAlignment's default comes from DefaultValues.DefaultDouble, shared with
	/// NumericAxisX.GridAlignment and RangeBase.SideMargin.
	/// </summary>
	public static readonly BindableProperty GridAlignmentProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, double>(nameof(GridAlignment), DefaultValues.DefaultDouble);
	/// <summary>
	/// The default is written with the full namespace,
	/// DevExpress.Maui.Charts.AutoRangeMode.Default. Inside this class, the bare name AutoRangeMode
	/// would bind to the property of that name rather than the enum type.
	/// </summary>
	public static readonly BindableProperty AutoRangeModeProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, AutoRangeMode>(nameof(AutoRangeMode), DevExpress.Maui.Charts.AutoRangeMode.Default);
	/// <summary>
	/// The key is private, so the collection can only be set from inside this class. The null
	/// default means the collection must be assigned in the constructor before anything reads
	/// ConstantLines.
	/// </summary>
	static readonly BindablePropertyKey ConstantLinesPropertyKey =
		ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisY, NumericConstantLineCollection>(nameof(ConstantLines), null);
	static readonly BindablePropertyKey StripsPropertyKey =
		ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisY, NumericStripCollection>(nameof(Strips), null);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/ConstantLines/Property/*' />
	public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/Strips/Property/*' />
	public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/LabelValueNotation/Property/*' />
	public static readonly BindableProperty LabelValueNotationProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, AxisLabelNotationBase>(nameof(LabelValueNotation), null, propertyChanged: OnLogicalChildChanged);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/NumericAxisY.xml' path='docs/Class[@name="NumericAxisY"]/ctor/*' />
	public NumericAxisY() {
		// Fresh collections are created per instance. A registered default object would be shared
		// by every Y axis, leaking constant lines and strips between axes.
		SetValue(ConstantLinesPropertyKey, new NumericConstantLineCollection());
		SetValue(StripsPropertyKey, new NumericStripCollection());
	}
}
