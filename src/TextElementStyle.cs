/*
 * Three empty subclasses that take all their settings from TextElementStyleBase unchanged.
 */
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Core.Internal;
namespace DevExpress.Maui.Charts {
    public class PieCenterTextLabelStyle : TextElementStyleBase {}
    public class AxisLabelStyle : TextElementStyleBase {}
    public class TitleStyle : TextElementStyleBase { }
}
