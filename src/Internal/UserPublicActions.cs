using System;
using System.ComponentModel;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// A change or call made on an element, kept for the controllers that attach later.
    /// </summary>
    public abstract class UserPublicActionBase {
    }
    /// <summary>
    /// Each call is kept: it equals only itself.
    /// </summary>
    class UserMethodCallAction : UserPublicActionBase {
        public UserMethodCallAction(Action<INativeElementController> action) {
            Action = action;
        }
        public Action<INativeElementController> Action { get; }
    }
    /// <summary>
    /// Equal to any other change of the same property, so one per property is kept.
    /// </summary>
    class UserPropertyChangedAction : UserPublicActionBase {
        public UserPropertyChangedAction(PropertyChangedEventArgs args) {
            Args = args;
        }
        public PropertyChangedEventArgs Args { get; }
        public override bool Equals(object obj) {
            return obj is UserPropertyChangedAction other && other.Args.PropertyName == Args.PropertyName;
        }
        public override int GetHashCode() {
            return Args.PropertyName?.GetHashCode() ?? 0;
        }
    }
}
