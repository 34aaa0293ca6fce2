using Microsoft.Maui.Hosting;
using DevExpress.Licensing;

namespace DevExpress.Maui {
	/// <summary>
	/// Registers services for the DevExpress.Maui.Charts library.
	/// </summary>
	[DXLicenseMAUI]
	public static class MauiAppBuilderExtensions_Charts {
		/// <summary>
		/// Initializes the DevExpress.Maui.Charts library and registers required services.
		/// </summary>
		/// <param name="builder">A MauiAppBuilder instance to use with the library.</param>
		/// <returns>An updated MauiAppBuilder instance.</returns>
		public static MauiAppBuilder UseDevExpressCharts(this MauiAppBuilder builder) {
			// The builder is returned unchanged, so calls can be chained with other MauiAppBuilder
			// extensions in MauiProgram.
			return builder;
		}
	}
}
