// Stand-in for the maker's core helper package (not served): keeps a list of logical children and
// adds them to, and removes them from, the owner's logical tree.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public class DXChildrenConnector {
        readonly Element owner;
        readonly Action<Element, int, bool> childAdded;
        readonly Action<Element, int, bool> childRemoved;
        readonly List<Element> connected = new List<Element>();

        public DXChildrenConnector(Element owner, Action<Element, int, bool> childAdded, Action<Element, int, bool> childRemoved) {
            this.owner = owner;
            this.childAdded = childAdded;
            this.childRemoved = childRemoved;
            LogicalChildren.CollectionChanged += OnLogicalChildrenChanged;
        }
        public DXObservableCollection<Element> LogicalChildren { get; } = new DXObservableCollection<Element>();
        public bool ThrowExceptionIfLogicalChildIsInTree { get; set; } = true;

        void OnLogicalChildrenChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if(e.Action == NotifyCollectionChangedAction.Move)
                return;
            foreach(Element child in connected.ToArray()) {
                if(!LogicalChildren.Contains(child))
                    Disconnect(child);
            }
            foreach(Element child in LogicalChildren) {
                if(!connected.Contains(child))
                    Connect(child);
            }
        }
        void Connect(Element child) {
            if(ThrowExceptionIfLogicalChildIsInTree && child.Parent != null) {
                LogicalChildren.Remove(child);
                throw new InvalidOperationException($"{child} is already a logical child of {child.Parent}");
            }
            connected.Add(child);
            owner.AddLogicalChild(child);
            childAdded?.Invoke(child, connected.Count - 1, false);
        }
        void Disconnect(Element child) {
            int index = connected.IndexOf(child);
            connected.Remove(child);
            owner.RemoveLogicalChild(child);
            childRemoved?.Invoke(child, index, false);
        }
    }
}
