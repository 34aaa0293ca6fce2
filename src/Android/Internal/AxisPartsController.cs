/*
 * Maps the parts every axis kind has in common, range, constant lines and strips, onto a native
 * axis, and in the numeric subclass the grid settings, logarithmic options and label notation as
 * well. A change is routed by property name: the range is pushed through one long-lived range
 * controller, a new constant-line or strip collection is handed to an AxisItemsController that
 * re-binds the native list, and the numeric settings are read through the getters the axis
 * controller supplied. Dispose releases every child controller, the base's last.
 */
using System;
using System.Collections;
using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// The range, constant lines and strips, which every axis kind has under the same names but in
    /// no shared type: each axis controller hands in how to read its own.
    /// </summary>
    class AxisPartsController : IDisposable {
        readonly ChartElementController rangeController;
        readonly AxisItemsController constantLinesController;
        readonly AxisItemsController stripsController;
        readonly Func<RangeBase> range;
        readonly Func<IList> constantLines;
        readonly Func<IList> strips;
        public AxisPartsController(ChartElementController rangeController, Func<RangeBase> range, Func<ChartElementController> createConstantLineController, Func<IList> constantLines, Func<ChartElementController> createStripController, Func<IList> strips) {
            this.rangeController = rangeController;
            this.range = range;
            constantLinesController = new AxisItemsController(createConstantLineController);
            this.constantLines = constantLines;
            stripsController = new AxisItemsController(createStripController);
            this.strips = strips;
        }
        public virtual void ElementPropertyChanged(string propertyName, Nav.AxisBase nativeAxis) {
            switch(propertyName) {
                // nameof is used only for the string, so these cases also match the like-named
                // properties of date-time, qualitative and Y axes.
                case nameof(NumericAxisX.Range):
                nativeAxis.Range = (Nav.RangeBase)rangeController.UpdateElement(range());
                break;
                case nameof(NumericAxisX.ConstantLines):
                // A new collection is re-bound here; changes inside it reach the native list
                // through the items controller's own subscription.
                constantLinesController.Update(constantLines(), nativeAxis.ConstantLines);
                break;
                case nameof(NumericAxisX.Strips):
                stripsController.Update(strips(), nativeAxis.Strips);
                break;
            }
        }
        public virtual void Dispose() {
            rangeController.Dispose();
            constantLinesController.Dispose();
            stripsController.Dispose();
        }
    }
    /// <summary>
    /// What NumericAxisX and NumericAxisY share.
    /// </summary>
    class NumericAxisPartsController : AxisPartsController {
        /// <summary>
        /// The context is kept because notation controllers are made later, on each notation
        /// change.
        /// </summary>
        readonly Context context;
        readonly AxisLogarithmicOptionsController logarithmicOptionsController;
        /// <summary>
        /// Not readonly and null until the first notation change, hence the null-conditional
        /// disposal here and in Dispose.
        /// </summary>
        AxisLabelNotationController labelValueNotationController;
        readonly Func<double> gridAlignment;
        readonly Func<double> gridOffset;
        readonly Func<AxisLogarithmicOptions> logarithmicOptions;
        readonly Func<AxisLabelNotationBase> labelValueNotation;
        public NumericAxisPartsController(Context context, Func<RangeBase> range, Func<IList> constantLines, Func<IList> strips, Func<double> gridAlignment, Func<double> gridOffset, Func<AxisLogarithmicOptions> logarithmicOptions, Func<AxisLabelNotationBase> labelValueNotation)
            : base(new NumericRangeController(context), range, () => new NumericConstantLineController(context), constantLines, () => new NumericStripController(context), strips) {
            this.context = context;
            logarithmicOptionsController = new AxisLogarithmicOptionsController(context);
            this.gridAlignment = gridAlignment;
            this.gridOffset = gridOffset;
            this.logarithmicOptions = logarithmicOptions;
            this.labelValueNotation = labelValueNotation;
        }
        public override void ElementPropertyChanged(string propertyName, Nav.AxisBase nativeAxis) {
            base.ElementPropertyChanged(propertyName, nativeAxis);
            // The cast runs for every property name, so the native axis must implement
            // INumericAxis; both numeric axis controllers create native numeric axes.
            var numericAxis = (Nav.INumericAxis)nativeAxis;
            switch(propertyName) {
                case nameof(NumericAxisX.GridAlignment):
                numericAxis.GridAlignment = gridAlignment();
                break;
                case nameof(NumericAxisX.GridOffset):
                numericAxis.GridOffset = gridOffset();
                break;
                case nameof(NumericAxisX.LogarithmicOptions):
                // Unlike the notation, logarithmic options keep one controller for the axis
                // controller's lifetime.
                numericAxis.LogarithmicOptions = (Nav.LogarithmicOptions)logarithmicOptionsController.UpdateElement(logarithmicOptions());
                break;
                case nameof(NumericAxisX.LabelValueNotation):
                // The native notation's kind follows the element's, so each notation gets a new controller.
                labelValueNotationController?.Dispose();
                labelValueNotationController = new AxisLabelNotationController(context);
                numericAxis.LabelValueNotation = (Nav.AxisLabelNotationBase)labelValueNotationController.UpdateElement(labelValueNotation());
                break;
            }
        }
        public override void Dispose() {
            logarithmicOptionsController.Dispose();
            labelValueNotationController?.Dispose();
            base.Dispose();
        }
    }
}
