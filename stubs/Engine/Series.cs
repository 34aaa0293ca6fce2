// Stand-in for the native chart engine (a renderer, not rebuilt here): the native series, plain
// objects that hold their settings, data and axes.
namespace DevExpress.Android.Charts {
    public abstract class SeriesBase : ChartElement {
        public string DisplayName { get; set; }
        public string LegendTextPattern { get; set; }
        public bool Visible { get; set; } = true;
        public bool VisibleInLegend { get; set; } = true;
        public object Data { get; set; }
    }
    public class Series : SeriesBase {
        public AxisX AxisX { get; set; }
        public AxisBase AxisY { get; set; }
    }
    public class BubbleSeries : Series {
        public double MinSize { get; set; } = -1;
        public double MaxSize { get; set; } = -1;
        public void ResetMinMaxSizes() {
            MinSize = -1;
            MaxSize = -1;
        }
    }
    public class PieSeries : SeriesBase {
    }
}
