/*
 * Mirrors a cross-platform axis element onto a native Android axis by reacting to its property
 * changes. Compound sub-properties (hint options, label, style, title, layout) each go through a
 * child controller built once in the constructor; its UpdateElement returns the native object that
 * is then assigned to the native axis. Plain values such as Visible are copied straight across.
 * The display position controller is the exception: it is rebuilt on each DisplayPosition change
 * and receives the shared axis repository. Dispose releases every child controller, then the
 * display position controller, and calls the base last.
 */
using Android.Content;
using System.ComponentModel;
using Nav = DevExpress.Android.Charts;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts.Android.Internal {
    abstract class AxisBaseController : ChartElementController {
        readonly AxisHintOptionsController hintOptionsController;
        readonly AxisLabelController labelController;
        readonly AxisStyleController styleController;
        readonly AxisTitleController titleController;
        readonly AxisLayoutController layoutController;
        /// <summary>
        /// Unlike the other child controllers this one is replaced, not reused, and it is null
        /// whenever the element has no DisplayPosition.
        /// </summary>
        DisplayPositionControllerBase displayPositionController;
        /// <summary>
        /// Kept only to pass on to each display position controller created by
        /// CreateNativeDisplayPosition.
        /// </summary>
        AxisControllerRepository axisControllerRepository;

        public new AxisBase Element => (AxisBase)base.Element;
        public new Nav.AxisBase NativeElement => (Nav.AxisBase)base.NativeElement;
        public AxisBaseController(Context context, AxisControllerRepository axisControllerRepository)
            : base(context) {
            hintOptionsController = new AxisHintOptionsController(context);
            labelController = new AxisLabelController(context);
            styleController = new AxisStyleController(context);
            titleController = new AxisTitleController(context);
            layoutController = new AxisLayoutController(context);
            this.axisControllerRepository = axisControllerRepository;
        }

        /// <summary>
        /// Disposes the previous controller first, so at most one display position controller
        /// exists at a time. With a null DisplayPosition it returns null, which clears the native
        /// axis's display position.
        /// </summary>
        Nav.AxisDisplayPositionBase CreateNativeDisplayPosition() {
            DisposeDisplayPositionController();
            if(Element.DisplayPosition != null) {
                displayPositionController = DisplayPositionControllerBase.Create(Element.DisplayPosition, Context, axisControllerRepository);
                displayPositionController.UpdateElement(Element.DisplayPosition);
                return displayPositionController.NativeElement;
            }
            return null;
        }
        /// <summary>
        /// The base handler runs before the switch. Property names not listed here fall through to
        /// default and leave the native axis unchanged.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case (nameof(Element.HintOptions)):
                // The child controller keeps its own native object, and UpdateElement hands it
                // back for assignment to the native axis.
                NativeElement.HintOptions = (Nav.AxisHintOptions)hintOptionsController.UpdateElement(Element.HintOptions);
                break;
                case (nameof(Element.Label)):
                NativeElement.Label = (Nav.AxisLabel)labelController.UpdateElement(Element.Label);
                break;
                case (nameof(Element.LabelTextFormatter)):
                // A new formatter wrapper is built on every change, not reused; a null formatter
                // clears the native one.
                NativeElement.LabelTextFormatter = Element.LabelTextFormatter == null ? null : new AxisLabelTextFormatter(Element.LabelTextFormatter);
                break;
                case (nameof(Element.Style)):
                NativeElement.Style = (Nav.AxisStyle)styleController.UpdateElement(Element.Style);
                break;
                case (nameof(Element.Title)):
                NativeElement.Title = (Nav.AxisTitle)titleController.UpdateElement(Element.Title);
                break;
                case (nameof(Element.Visible)):
                NativeElement.Visible = Element.Visible;
                break;
                case (nameof(Element.Synchronizer)):
                // The synchronizer's native object is taken from the element, with a factory for
                // when none exists yet. A null Synchronizer clears the native one.
                NativeElement.Synchronizer = (Nav.ChartSynchronizer)Element.Synchronizer?.GetNativeObject(() => new Nav.ChartSynchronizer());
                break;
                case (nameof(Element.Layout)):
                NativeElement.Layout = (Nav.AxisLayout)layoutController.UpdateElement(Element.Layout);
                break;
                case (nameof(Element.DisplayPosition)):
                NativeElement.DisplayPosition = CreateNativeDisplayPosition();
                break;
                default:
                break;
            }
        }
        /// <summary>
        /// The IsDisposed check avoids disposing twice. Nulling the field makes later calls,
        /// including the one in Dispose, do nothing.
        /// </summary>
        void DisposeDisplayPositionController() {
            if(displayPositionController != null && !displayPositionController.IsDisposed)
                displayPositionController.Dispose();
            displayPositionController = null;
        }
        /// <summary>
        /// Each child controller is disposed only if it is not already disposed, and base.Dispose
        /// runs last, after all children are released.
        /// </summary>
        public override void Dispose() {
            if(!hintOptionsController.IsDisposed)
                hintOptionsController.Dispose();
            if(!labelController.IsDisposed)
                labelController.Dispose();
            if(!styleController.IsDisposed)
                styleController.Dispose();
            if(!titleController.IsDisposed)
                titleController.Dispose();
            if(!layoutController.IsDisposed)
                layoutController.Dispose();
            DisposeDisplayPositionController();
            base.Dispose();
        }
    }
}
