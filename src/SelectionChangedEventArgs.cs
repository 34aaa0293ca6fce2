/*
 * Event data for a selection change: the SelectionAction plus the lists of selected and deselected
 * objects. The constructor stores the references it receives, and other code can only read them.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Charts {
    public class SelectionChangedEventArgs : EventArgs {
        public SelectionAction Action { get; private set; }
        public IList<object> SelectedObjects { get; private set; }
        public IList<object> DeselectedObjects { get; private set; }
        public SelectionChangedEventArgs(SelectionAction action, IList<object> selectedObjects, IList<object> deselectedObjects) {
            Action = action;
            SelectedObjects = selectedObjects;
            DeselectedObjects = deselectedObjects;
        }
    }
}
