/*
 * Controllers for axis strips and for their axis label and style. The base class copies the
 * settings every strip kind shares and routes AxisLabel and Style through sub-controllers made
 * once per strip. The generic class adds the two limits and builds the native strip of the
 * matching type. The three concrete classes choose numeric, date or qualitative limits.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    abstract class StripControllerBase : ChartElementController {
        /// <summary>
        /// Created with the strip controller and reused for each AxisLabel and Style value, so a
        /// new label or style is bound to the same native object. A null value sets the native
        /// property to null.
        /// </summary>
        readonly StripAxisLabelController axisLabelController;
        readonly StripStyleController styleController;
        public new StripBase Element => (StripBase)base.Element;
        public new Nav.StripBase NativeElement => (Nav.StripBase)base.NativeElement;
        protected StripControllerBase(Context context) : base(context) {
            axisLabelController = new StripAxisLabelController(context);
            styleController = new StripStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.AxisLabel):
                NativeElement.AxisLabel = (Nav.StripAxisLabel)axisLabelController.UpdateElement(Element.AxisLabel);
                break;
                case nameof(Element.Style):
                NativeElement.Style = (Nav.StripStyle)styleController.UpdateElement(Element.Style);
                break;
                case nameof(Element.LegendText):
                NativeElement.LegendText = Element.LegendText;
                break;
                case nameof(Element.MaxLimitEnabled):
                NativeElement.MaxLimitEnabled = Element.MaxLimitEnabled;
                break;
                case nameof(Element.MinLimitEnabled):
                NativeElement.MinLimitEnabled = Element.MinLimitEnabled;
                break;
                case nameof(Element.Visible):
                NativeElement.Visible = Element.Visible;
                break;
                case nameof(Element.VisibleInLegend):
                NativeElement.VisibleInLegend = Element.VisibleInLegend;
                break;
            }
        }
        public override void Dispose() {
            // The sub-controllers are disposed before the base detaches the strip.
            axisLabelController.Dispose();
            styleController.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// The strip kinds differ only in the type of their limits; each kind reads its own.
    /// </summary>
    abstract class StripController<TStrip, T, TNative> : StripControllerBase where TStrip : StripBase where TNative : Nav.StripBase<T>, new() {
        public new TStrip Element => (TStrip)base.Element;
        public new TNative NativeElement => (TNative)base.NativeElement;
        protected StripController(Context context) : base(context) { }
        /// <summary>
        /// Read fresh from the element; each case below uses only one half of the pair.
        /// </summary>
        protected abstract (T min, T max) Limits { get; }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                // nameof yields "MinLimit" and "MaxLimit", so these labels match the same
                // properties on every strip kind.
                case nameof(NumericStrip.MinLimit):
                NativeElement.MinLimit = Limits.min;
                break;
                case nameof(NumericStrip.MaxLimit):
                NativeElement.MaxLimit = Limits.max;
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            // Built through the new() constraint on TNative, one method for all three kinds.
            return new TNative();
        }
    }
    class NumericStripController : StripController<NumericStrip, double, Nav.NumericStrip> {
        public NumericStripController(Context context) : base(context) { }
        protected override (double, double) Limits => (Element.MinLimit, Element.MaxLimit);
    }
    class DateTimeStripController : StripController<DateTimeStrip, DateTime, Nav.DateTimeStrip> {
        public DateTimeStripController(Context context) : base(context) { }
        protected override (DateTime, DateTime) Limits => (Element.MinLimit, Element.MaxLimit);
    }
    class QualitativeStripController : StripController<QualitativeStrip, string, Nav.QualitativeStrip> {
        public QualitativeStripController(Context context) : base(context) { }
        protected override (string, string) Limits => (Element.MinLimit, Element.MaxLimit);
    }
    /// <summary>
    /// Carries only the strip's Fill to the native style.
    /// </summary>
    class StripStyleController : ChartElementController {
        public new StripStyle Element => (StripStyle)base.Element;
        public new Nav.StripStyle NativeElement => (Nav.StripStyle)base.NativeElement;
        public StripStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if(e.PropertyName == nameof(Element.Fill))
                NativeElement.Fill = Element.Fill;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.StripStyle();
        }
    }
}
