// Stand-in for the Android host: the Context that native views are made with, and the resource class
// that the Android build generates from the resources (the library uses none).
namespace Android.Content {
    public class Context {
    }
}
namespace _Microsoft.Android.Resource.Designer {
    public class Resource {
    }
}
