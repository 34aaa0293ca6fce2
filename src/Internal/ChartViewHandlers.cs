using Microsoft.Maui.Handlers;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Internal {
    class ChartViewHandler : ViewHandler<ChartView, Nav.ChartView> {
        public ChartViewHandler() : base(ViewMapper) { }
        protected override Nav.ChartView CreatePlatformView() {
            return new Nav.ChartView(new global::Android.Content.Context());
        }
    }
    class PieChartViewHandler : ViewHandler<PieChartView, Nav.PieChartView> {
        public PieChartViewHandler() : base(ViewMapper) { }
        protected override Nav.PieChartView CreatePlatformView() {
            return new Nav.PieChartView(new global::Android.Content.Context());
        }
    }
}
