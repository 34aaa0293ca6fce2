/*
 * Abstract base for chart views. It records each property change and each controller method call
 * as a pending update, and runs the call at once when a controller is already attached. Through
 * IChartElement, the controller is attached and the pending updates are read. Selection and hint
 * callbacks arrive as SeriesPointInfo. Subclasses convert them into data items or SeriesPointData,
 * which fill SelectedItem and SelectedItems and are passed to the public events. The binding
 * context is pushed to every child registered through IBindingContextParent.ChildChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using DevExpress.Licensing;
using DevExpress.Maui.Charts;
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Microsoft.Maui.Graphics;
namespace DevExpress.Maui.Charts {
    [DXLicenseMAUI]
    public abstract class ChartBaseView : View, IChartElement, INotifyPropertyChanged, IBindingContextParent, IAppearanceOwner, IDXViewController {
        internal static readonly BindableProperty ThemeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, ChartTheme>("Theme", ChartTheme.Light);
        public static readonly BindableProperty LegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, Legend>("Legend", null);
        public static readonly BindableProperty SelectionKindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, SelectionKind>("SelectionKind", SelectionKind.Point);
        public static readonly BindableProperty SelectionModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartBaseView, SelectionMode>("SelectionMode", SelectionMode.Single);
        /// <summary>
        /// The read-only keys stay private, so only this class can set SelectedItem and
        /// SelectedItems. The public BindableProperty fields below come from these keys and let
        /// callers bind to the two properties.
        /// </summary>
        static readonly BindablePropertyKey SelectedItemPropertyKey = BindableProperty.CreateReadOnly("SelectedItem", typeof(object), typeof(ChartBaseView), null);
        static readonly BindablePropertyKey SelectedItemsPropertyKey = BindableProperty.CreateReadOnly("SelectedItems", typeof(ReadOnlyObservableCollection<object>), typeof(ChartBaseView), null);
        public static readonly BindableProperty SelectedItemProperty = SelectedItemPropertyKey.BindableProperty;
        public static readonly BindableProperty SelectedItemsProperty = SelectedItemsPropertyKey.BindableProperty;
        /// <summary>
        /// Stored as the general interface. Controller casts it with "as", so Controller is null
        /// when the attached object does not implement IChartBaseController, and calls guarded by
        /// Controller then do nothing.
        /// </summary>
        INativeElementController controller;
        protected IChartBaseController Controller { get { return this.controller as IChartBaseController; } }

        /// <summary>
        /// Subclasses map controller indices to user-facing objects. The first map feeds
        /// SelectedItems and SelectionChanged, the second feeds HintShown.
        /// </summary>
        protected abstract IList<object> ConvertToDataItemsInfo(params SeriesPointInfo[] itemsInfo);
        protected abstract IList<SeriesPointData> ConvertToPlatformInfo(params SeriesPointInfo[] itemsInfo);

        /// <summary>
        /// Runs once per type initialization, so handler mappings for both concrete views are
        /// registered before the first instance of either is created.
        /// </summary>
        static ChartBaseView() {
            DevExpressHandlers.TryAddHandler<PieChartView, PieChartViewHandler>();
            DevExpressHandlers.TryAddHandler<ChartView, ChartViewHandler>();
        }

        /// <summary>
        /// Elements registered through ChildChanged. Each one receives this view's binding context
        /// whenever that context changes.
        /// </summary>
        readonly List<BindableObject> childElements = new List<BindableObject>();
        /// <summary>
        /// Pending updates returned through IChartElement.UnlistenedUpdates. This class only adds
        /// to the set and never removes from it.
        /// </summary>
        readonly HashSet<UserPublicActionBase> unlistenedUpdates = new HashSet<UserPublicActionBase>();
        public ChartBaseView() {
            // Starts as an empty wrapper, so SelectedItems is never null before the first
            // selection.
            this.SetValue(SelectedItemsPropertyKey, new ReadOnlyObservableCollection<object>(new ObservableCollection<object>()));
            ActualAppearance = new ChartsActualAppearance(this);
        }
        internal ChartsActualAppearance ActualAppearance { get; }

        /// <inheritdoc cref="IDXViewController.InvalidateView"/>
        event EventHandler<DXViewInvalidateEventArgs> InvalidateView;

        /// <inheritdoc cref="IDXViewController.InvalidateView"/>
        event EventHandler<DXViewInvalidateEventArgs> IDXViewController.InvalidateView { add { InvalidateView += value; } remove { InvalidateView -= value; } }

        /// <summary>
        /// The action is recorded even when it also runs immediately. A call made before any
        /// controller is attached is therefore kept in the pending updates rather than lost.
        /// </summary>
        protected void ProvideControllerAction(Action<INativeElementController> action) {
            unlistenedUpdates.Add(new UserMethodCallAction(action));
            if(Controller != null) action.Invoke(this.Controller);
        }
        /// <summary>
        /// Every property change, bindable or not, is recorded by name as a pending update after
        /// the base notification has been raised.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            base.OnPropertyChanged(propertyName);
            var propertyUpdate = new PropertyChangedEventArgs(propertyName);
            unlistenedUpdates.Add(new UserPropertyChangedAction(propertyUpdate));
        }
        /// <summary>
        /// Children get the new context before the base method runs.
        /// </summary>
        protected override void OnBindingContextChanged() {
            foreach (var childElement in childElements) {
                MauiReflection.BindableObject.SetInheritedBindingContext(childElement, BindingContext);
            }
            base.OnBindingContextChanged();
        }
        /// <summary>
        /// Rebuilds both selection properties from the controller's current selection. Without a
        /// controller, or with a null selection, both become empty: an empty collection and a null
        /// item. If the conversion yields [a, b], SelectedItems holds a and b and SelectedItem is
        /// a. A new collection instance is set each time, so bindings see a property change.
        /// </summary>
        void UpdateSelectedProperties() {
            var info = Controller?.SelectedItems;
            IList<object> dataItems = info == null ? Array.Empty<object>() : ConvertToDataItemsInfo(info);
            var selectedItem = dataItems.Count > 0 ? dataItems[0] : null;
            this.SetValue(SelectedItemsPropertyKey, new ReadOnlyObservableCollection<object>(new ObservableCollection<object>(dataItems)));
            this.SetValue(SelectedItemPropertyKey, selectedItem);
        }

        /// <summary>
        /// Selection properties are refreshed first, so SelectionChanged handlers already read the
        /// new SelectedItems. Only the single selected or deselected info is converted for the
        /// event arguments, and a null info becomes an empty array.
        /// </summary>
        internal void OnSelectionChanged(SelectionAction selectionAction, SeriesPointInfo selectedInfo, SeriesPointInfo deselectedInfo) {
            UpdateSelectedProperties();
            var selectedItems = selectedInfo == null ? Array.Empty<object>() : ConvertToDataItemsInfo(selectedInfo);
            var deselectedItems = deselectedInfo == null ? Array.Empty<object>() : ConvertToDataItemsInfo(deselectedInfo);
            var eventArgs = new SelectionChangedEventArgs(selectionAction, selectedItems, deselectedItems);
            SelectionChanged?.Invoke(this, eventArgs);
        }
        /// <summary>
        /// A null pointsInfo becomes an empty array, so handlers always receive a non-null list.
        /// </summary>
        internal void OnHintShown(Point screenPoint, SeriesPointInfo[] pointsInfo) {
            var pointsData = pointsInfo == null ? Array.Empty<SeriesPointData>() : ConvertToPlatformInfo(pointsInfo);
            HintShown?.Invoke(this, new HintShownEventArgs(screenPoint, pointsData));
        }
        internal void OnHintHidden() {
            HintHidden?.Invoke(this, new EventArgs());
        }
        public event SelectionChangedEventHandler SelectionChanged;
        public event HintShownEventHandler HintShown;
        public event HintHiddenEventHandler HintHidden;

        internal ChartTheme Theme { get { return (ChartTheme)GetValue(ThemeProperty); } set { SetValue(ThemeProperty, value); } }
        public Legend Legend { get { return (Legend)GetValue(LegendProperty); } set { SetValue(LegendProperty, value); } }
        public SelectionKind SelectionKind { get { return (SelectionKind)GetValue(SelectionKindProperty); } set { SetValue(SelectionKindProperty, value); } }
        public SelectionMode SelectionMode { get { return (SelectionMode)GetValue(SelectionModeProperty); } set { SetValue(SelectionModeProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } }
        public ReadOnlyObservableCollection<object> SelectedItems { get { return (ReadOnlyObservableCollection<object>)GetValue(SelectedItemsProperty); } }
        /// <summary>
        /// This call and the ShowHint and SetSelected calls below go through
        /// ProvideControllerAction, so they are recorded as pending updates. The type test inside
        /// skips a controller that is not an IChartBaseController.
        /// </summary>
        public void HideHint() {
            ProvideControllerAction((controller) => {
                if(controller is IChartBaseController c)
                    c.HideHint();
            });
        }
        public void ShowHint(Point screenPoint) {
            ProvideControllerAction((controller) => {
                if(controller is IChartBaseController c)
                    c.ShowHint(screenPoint);
            });
        }
        public void ShowHint(int seriesIndex, int pointIndex) {
            ProvideControllerAction((controller) => {
                if(controller is IChartBaseController c)
                    c.ShowHint(seriesIndex, pointIndex);
            });
        }
        public void SetSelected(int seriesIndex, int pointIndex, bool isSelect) {
            ProvideControllerAction((controller) => {
                if(controller is IChartBaseController c)
                    c.SetSelected(seriesIndex, pointIndex, isSelect);
            });
        }
        /// <summary>
        /// Unlike the hint and selection calls, rendering suspension is not recorded. Without a
        /// controller, this method and SuspendRender do nothing.
        /// </summary>
        public void ResumeRender() {
            if(Controller != null) Controller.ResumeRender();
        }
        public void SuspendRender() {
            if(Controller != null) Controller.SuspendRender();
        }

        ICollection<UserPublicActionBase> IChartElement.UnlistenedUpdates { get { return unlistenedUpdates; } }
        /// <summary>
        /// Only stores the controller. Pending updates are not replayed here.
        /// </summary>
        void IChartElement.SetController(INativeElementController controller) {
            this.controller = controller;
        }

        /// <summary>
        /// Handles a child being replaced. The old child no longer receives context updates. The
        /// new child gets the current binding context at once, without waiting for the next context
        /// change.
        /// </summary>
        void IBindingContextParent.ChildChanged(BindableObject oldElement, BindableObject newElement) {
            if(oldElement != null) childElements.Remove(oldElement);
            if(newElement != null) {
                childElements.Add(newElement);
                MauiReflection.BindableObject.SetInheritedBindingContext(newElement, BindingContext);
            }
        }

        /// <summary>
        /// Appearance changes are forwarded as InvalidateView, with a flag telling whether the
        /// theme itself changed.
        /// </summary>
        void IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) {
            InvalidateView?.Invoke(this, new DXViewInvalidateEventArgs(isThemeChanged));
        }
    }
}
