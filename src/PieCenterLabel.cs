/*
 * Abstract base shared by the text and image pie-center labels.
 */
namespace DevExpress.Maui.Charts;
public abstract class PieCenterLabel : StyledElement {
    protected PieCenterLabel() {
    }
}
