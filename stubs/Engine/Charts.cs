// Stand-in for the native chart engine (a renderer, not rebuilt here): the native chart views.
using Android.Content;

namespace DevExpress.Android.Charts {
    public abstract class ChartViewBase : ChartElement {
        protected ChartViewBase(Context context) {
            Context = context;
        }
        public Context Context { get; }
    }
    public class ChartView : ChartViewBase {
        public ChartView(Context context) : base(context) { }
    }
    public class PieChartView : ChartViewBase {
        public PieChartView(Context context) : base(context) { }
    }
}
