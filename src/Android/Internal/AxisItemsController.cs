/*
 * Update subscribes to an observable list and builds a native item for each entry through a new
 * controller; ItemsChanged then repeats every add, remove, replace, move and reset on both the
 * controller list and the native list, so index i in each refers to the same item. Detach, used by
 * Update and Dispose, unsubscribes and disposes every controller while emptying the native list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// Keeps a controller for each item of an axis' constant lines or strips, and the native list
    /// in the collection's order.
    /// </summary>
    class AxisItemsController : IDisposable {
        readonly Func<ChartElementController> createController;
        readonly List<ChartElementController> controllers = new List<ChartElementController>();
        IList items;
        IList nativeItems;
        public AxisItemsController(Func<ChartElementController> createController) {
            this.createController = createController;
        }
        public void Update(IList items, IList nativeItems) {
            // Detach runs before the fields are reassigned, so the previous native list is the one
            // emptied.
            Detach();
            this.items = items;
            this.nativeItems = nativeItems;
            ((INotifyCollectionChanged)items).CollectionChanged += ItemsChanged;
            Insert(0, items);
        }
        void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if(e.Action == NotifyCollectionChangedAction.Reset) {
                Clear();
                Insert(0, items);
                return;
            }
            // Replace and Move take the old items out and put the new ones in.
            if(e.OldItems != null)
                for(int i = 0; i < e.OldItems.Count; i++)
                    RemoveAt(e.OldStartingIndex);
            // A replace of one item at index 2 removes index 2, then inserts the new item at 2; a
            // move from 1 to 3 removes at 1 and inserts at 3.
            if(e.NewItems != null)
                Insert(e.NewStartingIndex, e.NewItems);
        }
        void Insert(int index, IList newItems) {
            foreach(IChartElement item in newItems) {
                var controller = createController();
                controllers.Insert(index, controller);
                // Incrementing the index keeps several new items in order: inserting a and b at 1
                // puts a at 1 and b at 2.
                nativeItems.Insert(index++, controller.UpdateElement(item));
            }
        }
        void RemoveAt(int index) {
            controllers[index].Dispose();
            controllers.RemoveAt(index);
            nativeItems.RemoveAt(index);
        }
        void Clear() {
            while(controllers.Count > 0)
                RemoveAt(controllers.Count - 1);
        }
        void Detach() {
            if(items != null)
                ((INotifyCollectionChanged)items).CollectionChanged -= ItemsChanged;
            Clear();
        }
        public void Dispose() {
            Detach();
        }
    }
}
