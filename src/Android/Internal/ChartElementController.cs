/*
 * Base for every controller here. UpdateElement binds a chart element to this controller,
 * subscribes to its PropertyChanged and creates the native element on first use. It then replays
 * the element's queued property changes and method calls through the same ElementPropertyChanged
 * that later live changes take. Derived classes supply CreateNativeElement and extend
 * ElementPropertyChanged, each calling the base first. Detach and Dispose undo the binding but
 * keep the native element.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Nav = DevExpress.Android.Charts;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// Carries one element's settings to one native element. The native element is created on the
    /// first attach and kept; the element's queued changes and calls are replayed on every attach.
    /// </summary>
    abstract class ChartElementController : INativeElementController, IDisposable {
        public ChartElementController(Context context) {
            Context = context;
        }
        public Context Context { get; }
        public IChartElement Element { get; private set; }
        public Nav.ChartElement NativeElement { get; private set; }
        public bool IsDisposed { get; private set; }

        public Nav.ChartElement UpdateElement(IChartElement element) {
            // The same element again redoes nothing; null in gives null out.
            if(Element == element)
                return element == null ? null : NativeElement;
            // The previous element, if any, is let go before the new one is bound, so one
            // controller never listens to two elements.
            Detach();
            if(element == null)
                return null;
            Element = element;
            element.SetController(this);
            ((INotifyPropertyChanged)element).PropertyChanged += ElementPropertyChanged;
            // Element is set before this call, so CreateNativeElement may look at it; any later
            // element reuses the same native object.
            if(NativeElement == null)
                NativeElement = CreateNativeElement();
            // A copy of the queue is replayed after the subscription, so the native element
            // receives the settings the element collected before it had a controller.
            foreach(var update in element.UnlistenedUpdates.ToList()) {
                if(update is UserPropertyChangedAction propertyChanged)
                    ElementPropertyChanged(element, propertyChanged.Args);
                else if(update is UserMethodCallAction methodCall)
                    methodCall.Action(this);
            }
            return NativeElement;
        }
        void Detach() {
            if(Element == null)
                return;
            ((INotifyPropertyChanged)Element).PropertyChanged -= ElementPropertyChanged;
            Element.SetController(null);
            Element = null;
        }
        protected virtual void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
        }
        protected abstract Nav.ChartElement CreateNativeElement();
        /// <summary>
        /// Only detaches and sets the flag; the native element is left as it is.
        /// </summary>
        public virtual void Dispose() {
            Detach();
            IsDisposed = true;
        }
    }
}
