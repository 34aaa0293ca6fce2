using System.Runtime.CompilerServices;
using Microsoft.Maui.Hosting;
using DevExpress.Maui.Charts;
using DevExpress.Maui.Core.Internal;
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
			// ChartBaseView's static constructor records the chart handlers; they join the app's
			// handlers, and the same builder is returned for chaining in MauiProgram.
			RuntimeHelpers.RunClassConstructor(typeof(ChartBaseView).TypeHandle);
			builder.ConfigureMauiHandlers(handlers => {
				foreach(var handler in DevExpressHandlers.Handlers)
					handlers.AddHandler(handler.Key, handler.Value);
			});
			Initializer.Init();
			return builder;
		}
	}
}
