/*
 * Listens to the item collection's change notifications for its lifetime and copies its own
 * inherited binding context onto the bindable items. All items get it when the context changes,
 * and only newly added items get it on a collection change. Items that are not bindable are
 * skipped.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// Stands for a collection in the owner's children and passes the context it inherits to every
    /// item, present and added later.
    /// </summary>
    class ElementsCollectionWrapper : BindableObject, IDisposable {
        readonly IList items;
        public ElementsCollectionWrapper(IList items) {
            // The list must also implement INotifyCollectionChanged, or this cast throws.
            this.items = items;
            ((INotifyCollectionChanged)items).CollectionChanged += OnItemsChanged;
        }
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            foreach(var item in items)
                SetItemContext(item);
        }
        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Remove and Reset carry no new items, so nothing is pushed and removed items keep the
            // context they had.
            if(e.NewItems == null)
                return;
            foreach(var item in e.NewItems)
                SetItemContext(item);
        }
        void SetItemContext(object item) {
            if(item is BindableObject bindable)
                MauiReflection.BindableObject.SetInheritedBindingContext(bindable, BindingContext);
        }
        /// <summary>
        /// Until this runs, the collection's handler keeps a reference to the wrapper.
        /// </summary>
        public void Dispose() {
            ((INotifyCollectionChanged)items).CollectionChanged -= OnItemsChanged;
        }
    }
}
