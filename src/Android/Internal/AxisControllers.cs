using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    class NumericAxisXController : AxisXController {
        public NumericAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.NumericAxisX();
        }
    }
    class DateTimeAxisXController : AxisXController {
        public DateTimeAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.DateTimeAxisX();
        }
    }
    class QualitativeAxisXController : AxisXController {
        public QualitativeAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.QualitativeAxisX();
        }
    }
    class NumericAxisYController : AxisBaseController {
        public NumericAxisYController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) { }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.NumericAxisY();
        }
    }
}
