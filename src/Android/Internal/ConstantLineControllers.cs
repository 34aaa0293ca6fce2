/*
 * Controllers for constant lines and for their title and style. The base class copies the settings
 * every line kind shares and feeds Title and Style through its own sub-controllers, setting their
 * native objects on the native line. The generic class adds the axis value and builds the native
 * line of the matching type, and three small classes choose the value type. Disposing a line
 * controller disposes its title and style controllers first.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    abstract class ConstantLineControllerBase : ChartElementController {
        /// <summary>
        /// Created once with the line controller and reused for every Title value, so a new title
        /// is bound to the same native title object. UpdateElement returns null for a null Title,
        /// and the native Title is then set to null.
        /// </summary>
        readonly ConstantLineTitleController titleController;
        /// <summary>
        /// Reused for every Style value in the same way as the title controller.
        /// </summary>
        readonly ConstantLineStyleController styleController;
        public new ConstantLineBase Element => (ConstantLineBase)base.Element;
        public new Nav.ConstantLineBase NativeElement => (Nav.ConstantLineBase)base.NativeElement;
        protected ConstantLineControllerBase(Context context) : base(context) {
            titleController = new ConstantLineTitleController(context);
            styleController = new ConstantLineStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.LegendText):
                NativeElement.LegendText = Element.LegendText;
                break;
                case nameof(Element.ShowBehind):
                NativeElement.ShowBehind = Element.ShowBehind;
                break;
                case nameof(Element.Visible):
                NativeElement.Visible = Element.Visible;
                break;
                case nameof(Element.VisibleInLegend):
                NativeElement.VisibleInLegend = Element.VisibleInLegend;
                break;
                case nameof(Element.Title):
                NativeElement.Title = (Nav.ConstantLineTitle)titleController.UpdateElement(Element.Title);
                break;
                case nameof(Element.Style):
                NativeElement.Style = (Nav.ConstantLineStyle)styleController.UpdateElement(Element.Style);
                break;
            }
        }
        public override void Dispose() {
            // The sub-controllers go first, each detaching from its own element; then the base
            // detaches the line.
            titleController.Dispose();
            styleController.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// The constant line kinds differ only in the type of AxisValue; each kind reads its own.
    /// </summary>
    abstract class ConstantLineController<TLine, T, TNative> : ConstantLineControllerBase where TLine : ConstantLineBase where TNative : Nav.ConstantLineBase<T>, new() {
        public new TLine Element => (TLine)base.Element;
        public new TNative NativeElement => (TNative)base.NativeElement;
        protected ConstantLineController(Context context) : base(context) { }
        /// <summary>
        /// Supplied by each kind from its own element, typed as T for the native line.
        /// </summary>
        protected abstract T AxisValue { get; }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // nameof yields only the member name, "AxisValue", so this test matches that property
            // on every line kind, not only on numeric lines.
            if(e.PropertyName == nameof(NumericConstantLine.AxisValue))
                NativeElement.AxisValue = AxisValue;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            // The new() constraint on TNative lets this one method build the native line for each
            // kind.
            return new TNative();
        }
    }
    class NumericConstantLineController : ConstantLineController<NumericConstantLine, double, Nav.NumericConstantLine> {
        public NumericConstantLineController(Context context) : base(context) { }
        protected override double AxisValue => Element.AxisValue;
    }
    class DateTimeConstantLineController : ConstantLineController<DateTimeConstantLine, DateTime, Nav.DateTimeConstantLine> {
        public DateTimeConstantLineController(Context context) : base(context) { }
        protected override DateTime AxisValue => Element.AxisValue;
    }
    class QualitativeConstantLineController : ConstantLineController<QualitativeConstantLine, string, Nav.QualitativeConstantLine> {
        public QualitativeConstantLineController(Context context) : base(context) { }
        protected override string AxisValue => Element.AxisValue;
    }
    /// <summary>
    /// Copies the title's Alignment, as its integer value, and ShowBelowLine; every other property
    /// name is passed to the base first.
    /// </summary>
    class ConstantLineTitleController : TitleBaseController {
        public new ConstantLineTitle Element => (ConstantLineTitle)base.Element;
        public new Nav.ConstantLineTitle NativeElement => (Nav.ConstantLineTitle)base.NativeElement;
        public ConstantLineTitleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.Alignment):
                NativeElement.Alignment = (int)Element.Alignment;
                break;
                case nameof(Element.ShowBelowLine):
                NativeElement.ShowBelowLine = Element.ShowBelowLine;
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.ConstantLineTitle();
        }
    }
    /// <summary>
    /// Copies Stroke, Thickness and Dashes of a line style onto its native style, each as its own
    /// property changes.
    /// </summary>
    class ConstantLineStyleController : ChartElementController {
        public new ConstantLineStyle Element => (ConstantLineStyle)base.Element;
        public new Nav.ConstantLineStyle NativeElement => (Nav.ConstantLineStyle)base.NativeElement;
        public ConstantLineStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.Stroke):
                NativeElement.Stroke = Element.Stroke;
                break;
                case nameof(Element.Thickness):
                NativeElement.Thickness = Element.Thickness;
                break;
                case nameof(Element.Dashes):
                NativeElement.Dashes = Element.Dashes;
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.ConstantLineStyle();
        }
    }
}
