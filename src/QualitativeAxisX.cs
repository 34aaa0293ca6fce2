/*
 * Declares a qualitative X axis with a replaceable QualitativeRange and read-only collections of
 * constant lines and strips. Range changes are reported through OnLogicalChildChanged. The
 * collections are registered through private BindablePropertyKey fields with null defaults and are
 * filled once in the constructor, so each axis owns its own pair.
 */
namespace DevExpress.Maui.Charts;

/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/QualitativeAxisX.xml' path='docs/Class[@name="QualitativeAxisX"]/summary/*' />
public class QualitativeAxisX : AxisX {
	internal static void Init() {
	}
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/QualitativeAxisX.xml' path='docs/Class[@name="QualitativeAxisX"]/ConstantLines/*' />
	public QualitativeConstantLineCollection ConstantLines => (QualitativeConstantLineCollection)GetValue(ConstantLinesProperty);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/QualitativeAxisX.xml' path='docs/Class[@name="QualitativeAxisX"]/Strips/*' />
	public QualitativeStripCollection Strips => (QualitativeStripCollection)GetValue(StripsProperty);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/QualitativeAxisX.xml' path='docs/Class[@name="QualitativeAxisX"]/Range/*' />
	public QualitativeRange Range
	{
		// Null until a QualitativeRange is assigned, since RangeProperty is registered with a null
		// default.
		get => (QualitativeRange)GetValue(RangeProperty);
		set => SetValue(RangeProperty, value);
	}
	/// <summary>
	/// Every assignment of a range object, or null, runs OnLogicalChildChanged.
	/// </summary>
	public static readonly BindableProperty RangeProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeAxisX, QualitativeRange>(nameof(Range), null, propertyChanged: OnLogicalChildChanged);
	/// <summary>
	/// The private key means only this class can set ConstantLines. With a null default, the getter
	/// would return null if the constructor skipped the assignment.
	/// </summary>
	static readonly BindablePropertyKey ConstantLinesPropertyKey =
		ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<QualitativeAxisX, QualitativeConstantLineCollection>(nameof(ConstantLines), null);
	static readonly BindablePropertyKey StripsPropertyKey =
		ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<QualitativeAxisX, QualitativeStripCollection>(nameof(Strips), null);
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/QualitativeAxisX.xml' path='docs/Class[@name="QualitativeAxisX"]/ConstantLines/Property/*' />
	public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/QualitativeAxisX.xml' path='docs/Class[@name="QualitativeAxisX"]/Strips/Property/*' />
	public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
	/// <include file='../../../../docs/Charts/DevExpress.Maui.Charts/QualitativeAxisX.xml' path='docs/Class[@name="QualitativeAxisX"]/ctor/*' />
	public QualitativeAxisX() {
		// Per-instance collections; a registered default object would be shared by every
		// qualitative axis.
		SetValue(ConstantLinesPropertyKey, new QualitativeConstantLineCollection());
		SetValue(StripsPropertyKey, new QualitativeStripCollection());
	}
}
