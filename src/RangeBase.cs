/*
 * Provides the shared base for axis ranges. ResetRange and ResetVisualRange each first call an
 * abstract override that rewrites the subclass's bound properties, then pass the reset to the
 * controller through ProvideControllerAction. That step only happens when the controller
 * implements IRangeBaseController. SideMargin is the one bindable property defined here.
 */
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Charts.Native;

namespace DevExpress.Maui.Charts;

/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/RangeBase.xml' path='docs/Class[@name="RangeBase"]/summary/*' />
public abstract class RangeBase: ChartElement {

	#region properties

	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/RangeBase.xml' path='docs/Class[@name="RangeBase"]/SideMargin/*' />
	public double SideMargin {
		get => (double)GetValue(SideMarginProperty);
		set => SetValue(SideMarginProperty, value);
	}

	#endregion

	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/RangeBase.xml' path='docs/Class[@name="RangeBase"]/ResetRange/*' />
	public void ResetRange() {
		ResetWholeMinMaxValues();
		// A controller that is not an IRangeBaseController makes the cast yield null, so the ?.
		// call is skipped and only the properties are reset.
		ProvideControllerAction(controller => (controller as IRangeBaseController)?.ResetRange());
	}
	/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/RangeBase.xml' path='docs/Class[@name="RangeBase"]/ResetVisualRange/*' />
	public void ResetVisualRange() {
		ResetVisualMinMaxValues();
		ProvideControllerAction(controller => (controller as IRangeBaseController)?.ResetVisualRange());
	}
	/// <summary>
	/// Hides the base Controller with an as-cast, so it returns null instead of throwing when the
	/// controller has another type.
	/// </summary>
	protected new IRangeBaseController? Controller => base.Controller as IRangeBaseController;
	protected abstract void ResetWholeMinMaxValues();
	protected abstract void ResetVisualMinMaxValues();

	public static readonly BindableProperty SideMarginProperty =
		ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBase, double>(nameof(SideMargin), DefaultValues.DefaultDouble); 
}
