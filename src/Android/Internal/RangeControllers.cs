/*
 * Controllers for numeric, date and qualitative axis ranges. The generic class copies SideMargin,
 * writes the four bounds to the native range together and forwards the two reset calls. Each
 * concrete class only names its element and native types and reads the bounds as a tuple.
 */
using System;
using System.ComponentModel;
using Android.Content;
using DevExpress.Maui.Charts.Internal;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// RangeBase.ResetRange and ResetVisualRange reach the native range through this controller.
    /// The range kinds name their bounds alike; each kind reads its own.
    /// </summary>
    abstract class RangeController<TRange, T, TNative> : ChartElementController, IRangeBaseController where TRange : RangeBase where TNative : Nav.RangeBase<T>, new() {
        public new TRange Element => (TRange)base.Element;
        public new TNative NativeElement => (TNative)base.NativeElement;
        protected RangeController(Context context) : base(context) { }
        /// <summary>
        /// Read fresh from the element on each use, in the order min, max, visual min, visual max.
        /// </summary>
        protected abstract (T min, T max, T visualMin, T visualMax) Bounds { get; }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.SideMargin):
                NativeElement.SideMargin = Element.SideMargin;
                break;
                // nameof gives the bare names "Min", "Max" and so on, so these labels match the
                // same properties on the date and qualitative ranges. A change to any one of them
                // rewrites all four: if Min becomes 5, the native range gets (5, Max, VisualMin,
                // VisualMax) as they stand on the element.
                case nameof(NumericRange.Min):
                case nameof(NumericRange.Max):
                case nameof(NumericRange.VisualMin):
                case nameof(NumericRange.VisualMax):
                (NativeElement.Min, NativeElement.Max, NativeElement.VisualMin, NativeElement.VisualMax) = Bounds;
                break;
            }
        }
        public void ResetRange() {
            // NativeElement exists only after the first UpdateElement, so both reset calls need a
            // controller that has been attached.
            NativeElement.ResetRange();
        }
        public void ResetVisualRange() {
            NativeElement.ResetVisualRange();
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new TNative();
        }
    }
    class NumericRangeController : RangeController<NumericRange, double, Nav.NumericRange> {
        public NumericRangeController(Context context) : base(context) { }
        protected override (double, double, double, double) Bounds => (Element.Min, Element.Max, Element.VisualMin, Element.VisualMax);
    }
    class DateRangeController : RangeController<DateRange, DateTime, Nav.DateRange> {
        public DateRangeController(Context context) : base(context) { }
        protected override (DateTime, DateTime, DateTime, DateTime) Bounds => (Element.Min, Element.Max, Element.VisualMin, Element.VisualMax);
    }
    class QualitativeRangeController : RangeController<QualitativeRange, string, Nav.QualitativeRange> {
        public QualitativeRangeController(Context context) : base(context) { }
        protected override (string, string, string, string) Bounds => (Element.Min, Element.Max, Element.VisualMin, Element.VisualMax);
    }
}
