/*
 * Mirrors four kinds of chart axis onto their native counterparts: numeric, date-time and
 * qualitative X axes, and a numeric Y axis. Each controller builds an AxisPartsController in its
 * constructor for the range, constant lines and strips, handing it lambdas that read Element only
 * when a change arrives, not at construction. On a property change a controller lets its base
 * class handle the name first, then the parts controller, then its own switch for settings only
 * that axis kind has. CreateNativeElement decides the native axis type, and Dispose releases the
 * parts, and any other child controller, before the base.
 */
using System.ComponentModel;
using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    class NumericAxisXController : AxisXController {
        readonly AxisPartsController parts;
        public new NumericAxisX Element => (NumericAxisX)base.Element;
        public NumericAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) {
            // The numeric parts controller covers the range, constant lines, strips, grid
            // alignment and offset, logarithmic options and label notation, the same set the
            // numeric Y controller passes.
            parts = new NumericAxisPartsController(context, () => Element.Range, () => Element.ConstantLines, () => Element.Strips,
                () => Element.GridAlignment, () => Element.GridOffset, () => Element.LogarithmicOptions, () => Element.LabelValueNotation);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            parts.ElementPropertyChanged(e.PropertyName, NativeElement);
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.NumericAxisX();
        }
        public override void Dispose() {
            parts.Dispose();
            base.Dispose();
        }
    }
    class DateTimeAxisXController : AxisXController {
        readonly AxisPartsController parts;
        readonly AxisLabelFormatAutoReplaceOptionsController labelFormatAutoReplaceOptionsController;
        public new DateTimeAxisX Element => (DateTimeAxisX)base.Element;
        public new Nav.DateTimeAxisX NativeElement => (Nav.DateTimeAxisX)base.NativeElement;
        public DateTimeAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) {
            // Date-time axes get the plain parts controller with date-specific range,
            // constant-line and strip controllers; grid alignment is an enum here, so it is
            // handled in the switch below rather than by the numeric parts.
            parts = new AxisPartsController(new DateRangeController(context), () => Element.Range,
                () => new DateTimeConstantLineController(context), () => Element.ConstantLines, () => new DateTimeStripController(context), () => Element.Strips);
            labelFormatAutoReplaceOptionsController = new AxisLabelFormatAutoReplaceOptionsController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            parts.ElementPropertyChanged(e.PropertyName, NativeElement);
            switch(e.PropertyName) {
                case nameof(Element.AggregationType):
                // Enum settings go over as their underlying integer, so each MAUI enum member must
                // carry the same number as the native value it stands for.
                NativeElement.AggregationType = (int)Element.AggregationType;
                break;
                case nameof(Element.GridAlignment):
                NativeElement.GridAlignment = (int)Element.GridAlignment;
                break;
                case nameof(Element.GridOffset):
                NativeElement.GridOffset = Element.GridOffset;
                break;
                case nameof(Element.GridSpacing):
                NativeElement.GridSpacing = Element.GridSpacing;
                break;
                case nameof(Element.MeasureUnit):
                NativeElement.MeasureUnit = (int)Element.MeasureUnit;
                break;
                case nameof(Element.EmptyRangesVisible):
                NativeElement.EmptyRangesVisible = Element.EmptyRangesVisible;
                break;
                case nameof(Element.LabelFormatAutoReplaceOptions):
                // The options controller lives as long as the axis controller, so a replaced
                // options object goes through the same controller, whose result is the native
                // options assigned here.
                NativeElement.LabelFormatAutoReplaceOptions = (Nav.AxisLabelFormatAutoReplaceOptions)labelFormatAutoReplaceOptionsController.UpdateElement(Element.LabelFormatAutoReplaceOptions);
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.DateTimeAxisX();
        }
        public override void Dispose() {
            parts.Dispose();
            labelFormatAutoReplaceOptionsController.Dispose();
            base.Dispose();
        }
    }
    class QualitativeAxisXController : AxisXController {
        readonly AxisPartsController parts;
        public new QualitativeAxisX Element => (QualitativeAxisX)base.Element;
        public QualitativeAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) {
            // Qualitative axes have only the common parts, with qualitative range, constant-line
            // and strip controllers, and nothing else to map.
            parts = new AxisPartsController(new QualitativeRangeController(context), () => Element.Range,
                () => new QualitativeConstantLineController(context), () => Element.ConstantLines, () => new QualitativeStripController(context), () => Element.Strips);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            parts.ElementPropertyChanged(e.PropertyName, NativeElement);
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.QualitativeAxisX();
        }
        public override void Dispose() {
            parts.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// Derives from AxisBaseController rather than AxisXController, and narrows NativeElement to
    /// Nav.NumericAxisY so the Y-only settings below can be set.
    /// </summary>
    class NumericAxisYController : AxisBaseController {
        readonly AxisPartsController parts;
        public new NumericAxisY Element => (NumericAxisY)base.Element;
        public new Nav.NumericAxisY NativeElement => (Nav.NumericAxisY)base.NativeElement;
        public NumericAxisYController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) {
            // Same numeric parts as the numeric X axis; auto-range mode and the zero-level flag
            // are the Y-specific additions.
            parts = new NumericAxisPartsController(context, () => Element.Range, () => Element.ConstantLines, () => Element.Strips,
                () => Element.GridAlignment, () => Element.GridOffset, () => Element.LogarithmicOptions, () => Element.LabelValueNotation);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            parts.ElementPropertyChanged(e.PropertyName, NativeElement);
            switch(e.PropertyName) {
                case nameof(Element.AutoRangeMode):
                // AutoRangeMode goes over as its integer value, like the other enum settings.
                NativeElement.AutoRangeMode = (int)Element.AutoRangeMode;
                break;
                case nameof(Element.AlwaysShowZeroLevel):
                NativeElement.AlwaysShowZeroLevel = Element.AlwaysShowZeroLevel;
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.NumericAxisY();
        }
        public override void Dispose() {
            parts.Dispose();
            base.Dispose();
        }
    }
}
