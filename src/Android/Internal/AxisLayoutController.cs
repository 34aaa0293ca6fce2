/*
 * Keeps a native axis layout's two anchors in step with the element's Anchor1 and Anchor2, copying
 * each value when its own property changes. CreateNativeElement supplies the native layout object,
 * and all other property names are ignored.
 */
using Android.Content;
using System.ComponentModel;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal;
class AxisLayoutController : ChartElementController {
    public new AxisLayout Element => (AxisLayout)base.Element;
    public new Nav.AxisLayout NativeElement => (Nav.AxisLayout)base.NativeElement;

    public AxisLayoutController(Context context) : base(context) { }
    protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
        base.ElementPropertyChanged(sender, e);
        switch(e.PropertyName) {
            case nameof(Element.Anchor1):
            NativeElement.Anchor1 = Element.Anchor1;
            break;
            case nameof(Element.Anchor2):
            NativeElement.Anchor2 = Element.Anchor2;
            break;
        }
    }

    protected override Nav.ChartElement CreateNativeElement() {
        return new Nav.AxisLayout();
    }
}
