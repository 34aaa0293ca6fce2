/*
 * Abstract base for the crosshair and tooltip hint behaviors.
 */
namespace DevExpress.Maui.Charts {
    public abstract class HintBehavior : ChartElement {
        protected HintBehavior() { }
    }
}
