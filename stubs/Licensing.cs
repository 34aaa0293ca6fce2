// Stand-in for the maker's licensing attribute: it marks the library's classes and checks nothing.
using System;

namespace DevExpress.Licensing {
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DXLicenseMAUIAttribute : Attribute {
    }
}
