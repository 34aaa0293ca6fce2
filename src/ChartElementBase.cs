/*
 * Base for non-view chart elements. Property changes and controller calls are recorded in a child
 * container's update list, and controller calls also run at once when a controller is set. Logical
 * children go through a lazily created children connector. Binding-context changes and child
 * replacements are delegated to the same container, which also serves as the
 * IChartElement.UnlistenedUpdates collection.
 */
using System;
using System.ComponentModel;
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using DevExpress.Licensing;
using System.Collections.Generic;
using DevExpress.Maui.Charts;
using Microsoft.Maui.Graphics;
namespace DevExpress.Maui.Charts {
    public class ChartElementBase : Element, IChartElement, INotifyPropertyChanged, IBindingContextParent {
        INativeElementController controller;
        DXChildrenConnector childrenConnector;
        protected internal DXObservableCollection<Element> LogicalChildrenCore => ChildrenConnector.LogicalChildren;
        /// <summary>
        /// Calls EnsureCtor before returning, so the connector exists even if it is reached before
        /// this class's constructor body has run.
        /// </summary>
        DXChildrenConnector ChildrenConnector { get { EnsureCtor(); return childrenConnector; } }
        bool isCtorInitialized = false;
        readonly ChartElementChildContainer childContainer = new ChartElementChildContainer();
        public ChartElementBase() {
            EnsureCtor();
        }
        /// <summary>
        /// Runs at most once, guarded by the flag. It is safe to call from both the constructor and
        /// ChildrenConnector.
        /// </summary>
        protected void EnsureCtor() {
            if(isCtorInitialized)
                return;
            if(childrenConnector == null)
                childrenConnector = new DXChildrenConnector(this, OnChildAddedCore, OnChildRemovedCore);
            isCtorInitialized = true;
        }
        /// <summary>
        /// Both hooks are empty; subclasses override them to react to children the connector adds
        /// or removes.
        /// </summary>
        protected virtual void OnChildAddedCore(Element child, int index, bool isVisibleChild) {
        }
        protected virtual void OnChildRemovedCore(Element child, int index, bool isVisibleChild) {
        }
        /// <summary>
        /// Property-changed callback for properties holding a ChartElement. The old value leaves
        /// the logical children and the new value joins them. During the swap, the connector's
        /// in-tree check is turned off and then turned back on. Owners that are not
        /// ChartElementBase are ignored. Values that are not ChartElement, such as
        /// ChartSeriesElement, are never added.
        /// </summary>
        protected static void OnLogicalChildChanged(BindableObject bindable, object oldValue, object newValue) {
            if(!(bindable is ChartElementBase owner))
                return;
            owner.ChildrenConnector.ThrowExceptionIfLogicalChildIsInTree = false;
            if(oldValue is ChartElement oldElement)
                owner.LogicalChildrenCore.Remove(oldElement);
            if(newValue is ChartElement element)
                owner.LogicalChildrenCore.Add(element);
            owner.ChildrenConnector.ThrowExceptionIfLogicalChildIsInTree = true;
        }
        protected INativeElementController Controller { get { return controller; } }

        /// <summary>
        /// The action is recorded for later use even when a controller is present and runs it now.
        /// </summary>
        protected void ProvideControllerAction(Action<INativeElementController> action) {
            childContainer.AddUpdate(new UserMethodCallAction(action));
            if(Controller != null) action.Invoke(Controller);
        }
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            var propertyUpdate = new PropertyChangedEventArgs(propertyName);
            childContainer.AddUpdate(new UserPropertyChangedAction(propertyUpdate));
        }
        protected override void OnBindingContextChanged() {
            childContainer.OnBindingContextChanged(BindingContext);
            base.OnBindingContextChanged();
        }
        ICollection<UserPublicActionBase> IChartElement.UnlistenedUpdates { get { return childContainer.Updates; } }
        void IChartElement.SetController(INativeElementController controller) {
            this.controller = controller;
        }
        void IBindingContextParent.ChildChanged(BindableObject oldObject, BindableObject newObject) {
            childContainer.ChildChanged(oldObject, newObject, BindingContext);
        }
    }
}
