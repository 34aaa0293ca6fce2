// Stand-in for the maker's core helper package (not served): registers MAUI bindable properties and
// tells the owner which bindable children a change brings and takes away.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public class BindingUtils {
        public class BeforeChildChangedResult {
            public BindableObject NewElement { get; set; }
            public BindableObject OldElement { get; set; }
        }

        public BindableProperty CreateBindableProperty<TOwner, TValue>(string propertyName, TValue defaultValue = default, BindingMode defaultBindingMode = BindingMode.OneWay, BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null) {
            return BindableProperty.Create(propertyName, typeof(TValue), typeof(TOwner), defaultValue, defaultBindingMode, validateValue, WrapPropertyChanged(propertyChanged));
        }
        public BindableProperty CreateBindableProperty<TOwner, TValue>(string propertyName, TValue defaultValue, BindableProperty.BindingPropertyChangedDelegate propertyChanged) {
            return CreateBindableProperty<TOwner, TValue>(propertyName, defaultValue, BindingMode.OneWay, null, propertyChanged);
        }
        public BindablePropertyKey CreateBindablePropertyReadOnly<TOwner, TValue>(string propertyName, TValue defaultValue = default, BindingMode defaultBindingMode = BindingMode.OneWay, BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null) {
            return BindableProperty.CreateReadOnly(propertyName, typeof(TValue), typeof(TOwner), defaultValue, defaultBindingMode, validateValue, WrapPropertyChanged(propertyChanged));
        }

        BindableProperty.BindingPropertyChangedDelegate WrapPropertyChanged(BindableProperty.BindingPropertyChangedDelegate propertyChanged) {
            return (bindable, oldValue, newValue) => {
                var result = BeforeChildChanged(oldValue, newValue);
                if(bindable is IBindingContextParent parent && (result.OldElement != null || result.NewElement != null))
                    parent.ChildChanged(result.OldElement, result.NewElement);
                propertyChanged?.Invoke(bindable, oldValue, newValue);
                AfterChildChanged(oldValue, newValue);
            };
        }
        protected virtual BeforeChildChangedResult BeforeChildChanged(object oldValue, object newValue) {
            return new BeforeChildChangedResult() { NewElement = newValue as BindableObject, OldElement = oldValue as BindableObject };
        }
        protected virtual void AfterChildChanged(object oldValue, object newValue) {
        }
    }
}
