/*
 * Controllers for axis display positions. Create chooses the controller from the position's
 * runtime type: relative and absolute positions get their own, and any other position goes to one
 * that builds a native Near or Far. The absolute controller copies its single value. The relative
 * one copies the position for each axis kind and obtains the native relative axis through the
 * repository it is given, releasing its hold on Dispose.
 */
using System.ComponentModel;
using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    abstract class DisplayPositionControllerBase : ChartElementController {
        protected DisplayPositionControllerBase(Context context) : base(context) { }
        public new Nav.AxisDisplayPositionBase NativeElement => (Nav.AxisDisplayPositionBase)base.NativeElement;
        public static DisplayPositionControllerBase Create(AxisDisplayPositionBase position, Context context, AxisControllerRepository axisControllerRepository) {
            if(position is AxisDisplayPositionRelative)
                return new DisplayPositionRelativeController(context, axisControllerRepository);
            if(position is AxisDisplayPositionAbsolute)
                return new DisplayPositionAbsoluteController(context);
            // The fallback for every other kind; the Near/Far controller tells them apart when it
            // builds the native element.
            return new DisplayPositionController(context);
        }
    }
    /// <summary>
    /// Near and Far, which hold no value.
    /// </summary>
    class DisplayPositionController : DisplayPositionControllerBase {
        public DisplayPositionController(Context context) : base(context) { }
        protected override Nav.ChartElement CreateNativeElement() {
            // Called from UpdateElement after Element is set, so the position's runtime type
            // decides here; anything that is not Far becomes Near. The choice is made once, since
            // the native element is kept afterwards.
            if(Element is AxisDisplayPositionFar)
                return new Nav.AxisDisplayPositionFar();
            return new Nav.AxisDisplayPositionNear();
        }
    }
    class DisplayPositionAbsoluteController : DisplayPositionControllerBase {
        public new AxisDisplayPositionAbsolute Element => (AxisDisplayPositionAbsolute)base.Element;
        public new Nav.AxisDisplayPositionAbsolute NativeElement => (Nav.AxisDisplayPositionAbsolute)base.NativeElement;
        public DisplayPositionAbsoluteController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if(e.PropertyName == nameof(Element.Value))
                NativeElement.Value = Element.Value;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisDisplayPositionAbsolute();
        }
    }
    /// <summary>
    /// Shares the relative axis' controller through the repository, as one of its owners, and
    /// releases it when the axis changes or on Dispose.
    /// </summary>
    class DisplayPositionRelativeController : DisplayPositionControllerBase {
        readonly AxisControllerRepository axisControllerRepository;
        /// <summary>
        /// The axis this controller currently holds in the repository. ReplaceAxis updates it by
        /// ref, so the next replacement and Dispose release the right one.
        /// </summary>
        AxisBase relativeAxis;
        public new AxisDisplayPositionRelative Element => (AxisDisplayPositionRelative)base.Element;
        public new Nav.AxisDisplayPositionRelative NativeElement => (Nav.AxisDisplayPositionRelative)base.NativeElement;
        public DisplayPositionRelativeController(Context context, AxisControllerRepository axisControllerRepository) : base(context) {
            this.axisControllerRepository = axisControllerRepository;
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.NumericPosition):
                NativeElement.NumericPosition = Element.NumericPosition;
                break;
                case nameof(Element.DateTimePosition):
                NativeElement.DateTimePosition = Element.DateTimePosition;
                break;
                case nameof(Element.QualitativePosition):
                NativeElement.QualitativePosition = Element.QualitativePosition;
                break;
                case nameof(Element.RelativeAxis):
                NativeElement.RelativeAxis = axisControllerRepository.ReplaceAxis(ref relativeAxis, Element.RelativeAxis, this, Context);
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisDisplayPositionRelative();
        }
        public override void Dispose() {
            // Releases the axis held last before detaching from the position.
            axisControllerRepository.ReleaseElementController(relativeAxis, this);
            base.Dispose();
        }
    }
}
