using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    class AxisHintOptionsController : ChartElementController {
        public AxisHintOptionsController(Context context) : base(context) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisHintOptions();
        }
    }
    class AxisLabelController : ChartElementController {
        public AxisLabelController(Context context) : base(context) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisLabel();
        }
    }
    class AxisStyleController : ChartElementController {
        public AxisStyleController(Context context) : base(context) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisStyle();
        }
    }
    class AxisTitleController : ChartElementController {
        public AxisTitleController(Context context) : base(context) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisTitle();
        }
    }
    abstract class DisplayPositionControllerBase : ChartElementController {
        protected DisplayPositionControllerBase(Context context) : base(context) { }
        public new Nav.AxisDisplayPositionBase NativeElement => (Nav.AxisDisplayPositionBase)base.NativeElement;
        public static DisplayPositionControllerBase Create(AxisDisplayPositionBase position, Context context, AxisControllerRepository axisControllerRepository) {
            return null;
        }
    }
    class AxisLabelTextFormatter : Nav.IAxisLabelTextFormatter {
        readonly IAxisLabelTextFormatter formatter;
        public AxisLabelTextFormatter(IAxisLabelTextFormatter formatter) {
            this.formatter = formatter;
        }
        public string Format(object value) {
            return formatter.Format(value);
        }
    }
}
