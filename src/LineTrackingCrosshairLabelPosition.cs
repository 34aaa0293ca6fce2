/*
 * A crosshair label position subclass that adds no members to its base.
 */
namespace DevExpress.Maui.Charts {
    public class LineTrackingCrosshairLabelPosition : CrosshairLabelPositionBase {
    }
}
