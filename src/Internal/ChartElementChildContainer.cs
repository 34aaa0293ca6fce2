/*
 * Tracks the bindable children an element has taken on and gives each one the element's binding
 * context, both when the child joins and whenever the context changes. It also gathers the
 * element's pending updates.
 */
using System.Collections.Generic;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// Holds an element's bindable children, which inherit its BindingContext, and its queue of
    /// updates.
    /// </summary>
    class ChartElementChildContainer {
        readonly List<BindableObject> children = new List<BindableObject>();
        /// <summary>
        /// A set, so repeated changes of one property are kept once: UserPropertyChangedAction
        /// equals any other for the same property name. Each method call stays distinct.
        /// </summary>
        readonly HashSet<UserPublicActionBase> updates = new HashSet<UserPublicActionBase>();
        public ICollection<UserPublicActionBase> Updates => updates;
        public void AddUpdate(UserPublicActionBase update) {
            updates.Add(update);
        }
        public void OnBindingContextChanged(object bindingContext) {
            foreach(var child in children)
                MauiReflection.BindableObject.SetInheritedBindingContext(child, bindingContext);
        }
        /// <summary>
        /// Removes the old child before adding the new one. A null on either side means there is
        /// nothing to remove or nothing to add.
        /// </summary>
        public void ChildChanged(BindableObject oldChild, BindableObject newChild, object bindingContext) {
            if(oldChild != null)
                children.Remove(oldChild);
            if(newChild != null) {
                children.Add(newChild);
                MauiReflection.BindableObject.SetInheritedBindingContext(newChild, bindingContext);
            }
        }
    }
}
