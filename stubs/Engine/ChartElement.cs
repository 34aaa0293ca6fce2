// Stand-in for the native chart engine (a renderer, not rebuilt here): plain objects that hold what
// the controllers give them. Nothing is drawn.
namespace DevExpress.Android.Charts {
    public class ChartElement {
    }
}
