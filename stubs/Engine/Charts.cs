// Stand-in for the native chart engine (a renderer, not rebuilt here): the native chart views. They
// hold their series and axes, keep the selection by mode and kind and report its changes, and
// report the hints they are asked to show. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace DevExpress.Android.Charts {
    public enum SelectionMode { None, Single, Multiple }
    public enum SelectionKind { Point, Series }

    /// <summary>
    /// A series and points in it; no points stand for the whole series.
    /// </summary>
    public class SeriesPointInfo {
        public SeriesPointInfo(int seriesIndex, params int[] pointIndices) {
            SeriesIndex = seriesIndex;
            PointIndices = pointIndices;
        }
        public int SeriesIndex { get; }
        public int[] PointIndices { get; }
        public bool Matches(SeriesPointInfo other) => SeriesIndex == other.SeriesIndex && PointIndices.SequenceEqual(other.PointIndices);
    }
    public class SelectionChangedEventArgs : EventArgs {
        public SelectionChangedEventArgs(SeriesPointInfo selected, SeriesPointInfo deselected) {
            Selected = selected;
            Deselected = deselected;
        }
        public SeriesPointInfo Selected { get; }
        public SeriesPointInfo Deselected { get; }
    }
    public class HintShownEventArgs : EventArgs {
        public HintShownEventArgs(float x, float y, SeriesPointInfo[] points) {
            X = x;
            Y = y;
            Points = points;
        }
        public float X { get; }
        public float Y { get; }
        public SeriesPointInfo[] Points { get; }
    }

    public abstract class ChartViewBase : ChartElement {
        readonly List<SeriesPointInfo> selectedItems = new List<SeriesPointInfo>();
        protected ChartViewBase(Context context) {
            Context = context;
        }
        public Context Context { get; }
        public List<SeriesBase> Series { get; } = new List<SeriesBase>();
        public SelectionMode SelectionMode { get; set; } = SelectionMode.Single;
        public SelectionKind SelectionKind { get; set; } = SelectionKind.Point;
        public int Theme { get; set; }
        public bool RenderSuspended { get; private set; }
        public IReadOnlyList<SeriesPointInfo> SelectedItems => selectedItems;
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        public event EventHandler<HintShownEventArgs> HintShown;
        public event EventHandler HintHidden;

        public void SetSelected(int seriesIndex, int pointIndex, bool selected) {
            if(SelectionMode == SelectionMode.None)
                return;
            var item = SelectionKind == SelectionKind.Series ? new SeriesPointInfo(seriesIndex) : new SeriesPointInfo(seriesIndex, pointIndex);
            var present = selectedItems.FirstOrDefault(item.Matches);
            if(!selected) {
                if(present != null) {
                    selectedItems.Remove(present);
                    SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(null, present));
                }
                return;
            }
            if(present != null)
                return;
            SeriesPointInfo replaced = null;
            if(SelectionMode == SelectionMode.Single && selectedItems.Count > 0) {
                replaced = selectedItems[0];
                selectedItems.Clear();
            }
            selectedItems.Add(item);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(item, replaced));
        }
        public void ShowHint(float x, float y) {
            HintShown?.Invoke(this, new HintShownEventArgs(x, y, null));
        }
        public void ShowHint(int seriesIndex, int pointIndex) {
            HintShown?.Invoke(this, new HintShownEventArgs(0, 0, new[] { new SeriesPointInfo(seriesIndex, pointIndex) }));
        }
        public void HideHint() {
            HintHidden?.Invoke(this, EventArgs.Empty);
        }
        public void SuspendRender() {
            RenderSuspended = true;
        }
        public void ResumeRender() {
            RenderSuspended = false;
        }
    }
    public class ChartView : ChartViewBase {
        public ChartView(Context context) : base(context) { }
        public AxisX AxisX { get; set; }
        public AxisBase AxisY { get; set; }
    }
    public class PieChartView : ChartViewBase {
        public PieChartView(Context context) : base(context) { }
    }
}
