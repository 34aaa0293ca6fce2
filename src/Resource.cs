/*
 * Exposes the generated Android resource class in the charts namespace, adding no members.
 */
using _Microsoft.Android.Resource.Designer;

namespace DevExpress.Maui.Charts {
    public class Resource : _Microsoft.Android.Resource.Designer.Resource {
    }
}
