/*
 * Gives each axis element a single controller that several owners share. A lookup hit records the
 * extra owner through CreateOrUpdateCounter and returns the existing controller. A miss creates a
 * controller, registers it for the axis and owner, and only then updates it from the axis.
 */
using Nav = DevExpress.Android.Charts;
using Android.Content;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts.Android.Internal {
    class AxisControllerRepository : SharedElementsRepository<AxisBase, AxisBaseController, object> {
        #region public methods
        public AxisXController GetAxisXController(AxisX axis, object owner, Context context) {
            var controller = GetElementController(axis);
            if(controller != null) {
                CreateOrUpdateCounter(controller, owner);
                return (AxisXController)controller;
            }
            // The factory picks the concrete X-axis controller from the axis's runtime type.
            controller = AxisXController.Create(axis, context, this);
            // The controller is registered before UpdateElement runs, so a lookup of the same axis
            // made during that update finds this controller instead of creating a second one.
            AddElementController(axis, controller, owner);
            controller.UpdateElement(axis);
            return (AxisXController)controller;
        }
        /// <summary>
        /// Only numeric Y axes are handled, and their controller is built directly rather than
        /// through a factory.
        /// </summary>
        public NumericAxisYController GetAxisYController(NumericAxisY axis, object owner, Context context) {
            var controller = GetElementController(axis);
            if(controller != null) {
                CreateOrUpdateCounter(controller, owner);
                return (NumericAxisYController)controller;
            }
            controller = new NumericAxisYController(context, this);
            AddElementController(axis, controller, owner);
            controller.UpdateElement(axis);
            return (NumericAxisYController)controller;
        }
        #endregion
    }
}
