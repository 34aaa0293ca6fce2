/*
 * Abstract base for X-axis controllers that narrows Element and NativeElement to X-axis types. Its
 * static Create chooses the concrete controller from the axis's runtime type.
 */
using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    abstract class AxisXController : AxisBaseController {
        public new AxisX Element => (AxisX)base.Element;
        public new Nav.AxisX NativeElement => (Nav.AxisX)base.NativeElement;
        /// <summary>
        /// The checks run in the order numeric, date-time, qualitative, so a type deriving from one
        /// of these matches the first test it passes. Any other axis type yields null.
        /// </summary>
        public static AxisXController Create(AxisX axis, Context context, AxisControllerRepository axisControllerRepository) {
            if(axis is NumericAxisX)
                return new NumericAxisXController(context, axisControllerRepository);
            if(axis is DateTimeAxisX)
                return new DateTimeAxisXController(context, axisControllerRepository);
            if(axis is QualitativeAxisX)
                return new QualitativeAxisXController(context, axisControllerRepository);
            return null;
        }
        public AxisXController(Context context, AxisControllerRepository axisControllerRepository)
            : base(context, axisControllerRepository) { }
    }
}
