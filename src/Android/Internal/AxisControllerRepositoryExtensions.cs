using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    static class AxisControllerRepositoryExtensions {
        /// <summary>
        /// Swaps the axis an owner uses: the old axis' controller is released, the new one's is
        /// taken (created or shared), and its native axis is returned; null for no axis.
        /// </summary>
        public static Nav.AxisBase ReplaceAxis<TAxis>(this AxisControllerRepository repository, ref TAxis axis, TAxis newAxis, object owner, Context context) where TAxis : AxisBase {
            repository.ReleaseElementController(axis, owner);
            axis = newAxis;
            if(newAxis is AxisX axisX)
                return repository.GetAxisXController(axisX, owner, context).NativeElement;
            if(newAxis is NumericAxisY axisY)
                return repository.GetAxisYController(axisY, owner, context).NativeElement;
            return null;
        }
    }
}
