// Stand-in for the maker's core helper package (not served): the small interfaces, colour sentinel,
// collection and event arguments that the chart views use.
using System;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public static class DXColor {
        // No colour: the native side keeps its own.
        public static readonly Color Default = null;
    }
    public class DXObservableCollection<T> : ObservableCollection<T> {
    }
    public interface IBindingContextParent {
        void ChildChanged(BindableObject oldElement, BindableObject newElement);
    }
    public interface IAppearanceOwner {
        void OnAppearanceChanged(bool isThemeChanged);
    }
    public interface IDXViewController {
        event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
    }
    public class DXViewInvalidateEventArgs : EventArgs {
        public DXViewInvalidateEventArgs(bool isThemeChanged) {
            IsThemeChanged = isThemeChanged;
        }
        public bool IsThemeChanged { get; }
    }
    public static class MauiReflection {
        public static class BindableObject {
            public static void SetInheritedBindingContext(Microsoft.Maui.Controls.BindableObject bindable, object value) {
                Microsoft.Maui.Controls.BindableObject.SetInheritedBindingContext(bindable, value);
            }
        }
    }
}
