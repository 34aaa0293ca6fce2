using Microsoft.Maui.Handlers;
using DevExpress.Maui.Charts.Android.Internal;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// Gives a chart view its native chart and a controller that keeps the two in step while the
    /// handler is connected.
    /// </summary>
    abstract class ChartBaseViewHandler<TView, TNativeView> : ViewHandler<TView, TNativeView> where TView : ChartBaseView where TNativeView : Nav.ChartViewBase {
        ChartBaseController controller;
        protected ChartBaseViewHandler() : base(ViewMapper) { }
        protected abstract ChartBaseController CreateController(TNativeView platformView);
        protected override void ConnectHandler(TNativeView platformView) {
            base.ConnectHandler(platformView);
            controller = CreateController(platformView);
            controller.UpdateElement(VirtualView);
        }
        protected override void DisconnectHandler(TNativeView platformView) {
            controller.Dispose();
            controller = null;
            base.DisconnectHandler(platformView);
        }
    }
    class ChartViewHandler : ChartBaseViewHandler<ChartView, Nav.ChartView> {
        // On Android the context comes from the MAUI context; here it is the host stand-in's.
        protected override Nav.ChartView CreatePlatformView() {
            return new Nav.ChartView(new global::Android.Content.Context());
        }
        protected override ChartBaseController CreateController(Nav.ChartView platformView) {
            return new ChartViewController(platformView.Context, platformView);
        }
    }
    class PieChartViewHandler : ChartBaseViewHandler<PieChartView, Nav.PieChartView> {
        protected override Nav.PieChartView CreatePlatformView() {
            return new Nav.PieChartView(new global::Android.Content.Context());
        }
        protected override ChartBaseController CreateController(Nav.PieChartView platformView) {
            return new PieChartViewController(platformView.Context, platformView);
        }
    }
}
