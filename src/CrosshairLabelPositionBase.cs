/*
 * Abstract base for the objects that set where a crosshair label is placed.
 */
namespace DevExpress.Maui.Charts {
    public abstract class CrosshairLabelPositionBase : ChartElement {
        protected CrosshairLabelPositionBase() { }
    }
}
