/*
 * Keeps native logarithmic options in step with the element, copying Enabled and Base each time
 * the matching property changes. CreateNativeElement supplies the native options object, and
 * changes to any other property name are ignored.
 */
using Android.Content;
using System.ComponentModel;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal;
class AxisLogarithmicOptionsController : ChartElementController {
    public new AxisLogarithmicOptions Element => (AxisLogarithmicOptions)base.Element;
    public new Nav.LogarithmicOptions NativeElement => (Nav.LogarithmicOptions)base.NativeElement;

    public AxisLogarithmicOptionsController(Context context) : base(context) { }
    protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
        base.ElementPropertyChanged(sender, e);
        switch(e.PropertyName) {
            case nameof(Element.Enabled):
            NativeElement.Enabled = Element.Enabled;
            break;
            case nameof(Element.Base):
            NativeElement.Base = Element.Base;
            break;
        }
    }

    protected override Nav.ChartElement CreateNativeElement() {
        return new Nav.LogarithmicOptions();
    }
}
