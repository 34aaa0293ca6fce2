/*
 * Connects a chart view to the native chart that the handler passes in. The constructor hooks the
 * native selection and hint events; their arguments are turned into SeriesPointInfo objects and
 * passed to the view. The view's settings and series flow the other way, through
 * ElementPropertyChanged. When the Series property arrives, the controller starts following
 * SeriesCollections and rebuilds the native series list on each change, keeping one
 * SeriesBaseController per series. Dispose unhooks the native events and, while a view is
 * attached, the collections, then disposes the series controllers before the base detaches the
 * view.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Microsoft.Maui.Graphics;
using Nav = DevExpress.Android.Charts;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// Controller for a chart view. The native chart comes from the handler; its selection and hint
    /// events are reported back to the view, and the view's series reach it in the view's order.
    /// </summary>
    abstract class ChartBaseController : ChartElementController, IChartBaseController {
        /// <summary>
        /// The native chart given at construction. CreateNativeElement returns it, so the base
        /// controller never builds a chart of its own, and the event handlers are hooked and
        /// unhooked on it directly.
        /// </summary>
        readonly Nav.ChartViewBase nativeChart;
        /// <summary>
        /// Keyed by the view's series objects. UpdateSeries keeps it matching ActualSeries, so each
        /// series keeps one controller, and with it one native series, across rebuilds.
        /// </summary>
        readonly Dictionary<SeriesBase, SeriesBaseController> seriesControllers = new Dictionary<SeriesBase, SeriesBaseController>();

        protected ChartBaseController(Context context, Nav.ChartViewBase nativeChart) : base(context) {
            this.nativeChart = nativeChart;
            nativeChart.SelectionChanged += NativeSelectionChanged;
            nativeChart.HintShown += NativeHintShown;
            nativeChart.HintHidden += NativeHintHidden;
        }
        public new ChartBaseView Element => (ChartBaseView)base.Element;
        public new Nav.ChartViewBase NativeElement => (Nav.ChartViewBase)base.NativeElement;
        /// <summary>
        /// Passed to every series controller this class creates, so the series of this chart take
        /// their axis controllers from one repository.
        /// </summary>
        protected AxisControllerRepository AxisControllerRepository { get; } = new AxisControllerRepository();
        protected abstract IEnumerable<SeriesBase> ActualSeries { get; }
        /// <summary>
        /// The collections whose changes change ActualSeries.
        /// </summary>
        protected abstract IEnumerable<INotifyCollectionChanged> SeriesCollections { get; }

        protected override Nav.ChartElement CreateNativeElement() {
            return nativeChart;
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.SelectionMode):
                // The cast goes through int, so the native setting is the member with the same
                // number; the Theme is handed over as a bare integer.
                NativeElement.SelectionMode = (Nav.SelectionMode)(int)Element.SelectionMode;
                break;
                case nameof(Element.SelectionKind):
                NativeElement.SelectionKind = (Nav.SelectionKind)(int)Element.SelectionKind;
                break;
                case nameof(Element.Theme):
                NativeElement.Theme = (int)Element.Theme;
                break;
                // Both views name their series Series and set it once, in their constructors; a
                // view follows its collections before this controller does, so ActualSeries is
                // current when a change arrives here.
                case nameof(ChartView.Series):
                foreach(var collection in SeriesCollections)
                    collection.CollectionChanged += SeriesCollectionChanged;
                UpdateSeries();
                break;
            }
        }
        void SeriesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            UpdateSeries();
        }
        /// <summary>
        /// Keeps one controller per series, disposes those of removed series, and hands the native
        /// series to the chart in the order of ActualSeries.
        /// </summary>
        void UpdateSeries() {
            // Taken once as a list, since ActualSeries is enumerated both for the Except below and
            // for the rebuild.
            var actualSeries = ActualSeries.ToList();
            // ToList copies the removed keys first, since removing from the dictionary while
            // enumerating its Keys would throw. Example: with controllers for A and B and
            // ActualSeries [A, C], B's controller is disposed and dropped here.
            foreach(var removed in seriesControllers.Keys.Except(actualSeries).ToList()) {
                seriesControllers[removed].Dispose();
                seriesControllers.Remove(removed);
            }
            // The native list is cleared and refilled rather than edited, so its order always
            // follows ActualSeries. Continuing the example, it ends as [A, C], with A's native
            // series reused and C's newly made.
            NativeElement.Series.Clear();
            foreach(var series in actualSeries) {
                if(!seriesControllers.TryGetValue(series, out var controller)) {
                    // A new controller is attached right away. UpdateElement creates its native
                    // series and replays the series' queued updates, so the series is filled in
                    // before it is added.
                    controller = SeriesBaseController.Create(series, Context, AxisControllerRepository);
                    seriesControllers[series] = controller;
                    controller.UpdateElement(series);
                }
                NativeElement.Series.Add((Nav.SeriesBase)controller.NativeElement);
            }
        }

        /// <summary>
        /// Nulls in the native list stay null, through ToSeriesPointInfo.
        /// </summary>
        public SeriesPointInfo[] SelectedItems => nativeChart.SelectedItems.Select(ToSeriesPointInfo).ToArray();
        public void HideHint() {
            nativeChart.HideHint();
        }
        public void ShowHint(Point screenPoint) {
            // Screen coordinates are narrowed from double to float for the native call.
            nativeChart.ShowHint((float)screenPoint.X, (float)screenPoint.Y);
        }
        public void ShowHint(int seriesIndex, int pointIndex) {
            nativeChart.ShowHint(seriesIndex, pointIndex);
        }
        public void SetSelected(int seriesIndex, int pointIndex, bool isSelect) {
            nativeChart.SetSelected(seriesIndex, pointIndex, isSelect);
        }
        public void ResumeRender() {
            nativeChart.ResumeRender();
        }
        public void SuspendRender() {
            nativeChart.SuspendRender();
        }

        static SeriesPointInfo ToSeriesPointInfo(Nav.SeriesPointInfo info) {
            return info == null ? null : new SeriesPointInfo(info.SeriesIndex, info.PointIndices);
        }
        void NativeSelectionChanged(object sender, Nav.SelectionChangedEventArgs e) {
            // Any non-null Selected makes the event a Select, even when Deselected is filled too;
            // only a null Selected gives Deselect.
            var action = e.Selected != null ? SelectionAction.Select : SelectionAction.Deselect;
            // Element is null once the view is detached, so native events that arrive later are
            // dropped.
            Element?.OnSelectionChanged(action, ToSeriesPointInfo(e.Selected), ToSeriesPointInfo(e.Deselected));
        }
        void NativeHintShown(object sender, Nav.HintShownEventArgs e) {
            // A null point list stays null rather than becoming an empty array.
            Element?.OnHintShown(new Point(e.X, e.Y), e.Points?.Select(ToSeriesPointInfo).ToArray());
        }
        void NativeHintHidden(object sender, System.EventArgs e) {
            Element?.OnHintHidden();
        }
        public override void Dispose() {
            nativeChart.SelectionChanged -= NativeSelectionChanged;
            nativeChart.HintShown -= NativeHintShown;
            nativeChart.HintHidden -= NativeHintHidden;
            // SeriesCollections is read only while a view is still attached.
            if(Element != null) {
                foreach(var collection in SeriesCollections)
                    collection.CollectionChanged -= SeriesCollectionChanged;
            }
            foreach(var controller in seriesControllers.Values)
                controller.Dispose();
            seriesControllers.Clear();
            base.Dispose();
        }
    }
}
