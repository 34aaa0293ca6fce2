/*
 * Supplies a single, lazily created binding helper for the charts' bindable properties. When a
 * child value changes, values that are not BindableObjects but implement IWrappedElement are
 * wrapped so they can take part like bindable children, and the old wrapper is destroyed
 * afterwards.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts;
class ChartsBindingUtils : BindingUtils {
    static ChartsBindingUtils chartsInstance;
    /// <summary>
    /// The instance is created on first access and reused for all later calls.
    /// </summary>
    public static new ChartsBindingUtils ChartsInstance => chartsInstance ?? (chartsInstance = new ChartsBindingUtils());

    protected ChartsBindingUtils() { }
    /// <summary>
    /// A BindableObject is used as it is. An IWrappedElement gets a new wrapper. Any other value,
    /// or null, becomes null in the result.
    /// </summary>
    protected override BindingUtils.BeforeChildChangedResult BeforeChildChanged(object oldValue, object newValue) {
        var oldElement = oldValue as BindableObject;
        var newElement = newValue as BindableObject;
        if(oldElement == null && oldValue is IWrappedElement oldWrapped)
            oldElement = oldWrapped.CreateWrapper();
        if(newElement == null && newValue is IWrappedElement newWrapped)
            newElement = newWrapped.CreateWrapper();
        return new BeforeChildChangedResult() { NewElement = newElement, OldElement = oldElement };
    }
    /// <summary>
    /// Only an old IWrappedElement is affected, by destroying its wrapper. An old BindableObject is
    /// left untouched.
    /// </summary>
    protected override void AfterChildChanged(object oldValue, object newValue) {
        var oldElement = oldValue as BindableObject;
        if(oldElement == null && oldValue is IWrappedElement wrapped)
            wrapped.DestroyWrapper();
    }
}
