using DevExpress.Maui;
using DevExpress.Maui.Charts;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

namespace Charts.Tests;

/// <summary>
/// Does the MAUI host's part: an app built with the library's builder extension, whose context
/// gives a chart loaded from XAML its handler.
/// </summary>
static class ChartHost {
    public const string Ns = "xmlns='http://schemas.microsoft.com/dotnet/2021/maui' xmlns:dx='clr-namespace:DevExpress.Maui.Charts;assembly=DevExpress.Maui.Charts'";
    static readonly IMauiContext context = new MauiContext(MauiApp.CreateBuilder().UseDevExpressCharts().Build().Services);

    public static T Load<T>(string xaml) where T : BindableObject, new() {
        return new T().LoadFromXaml(xaml);
    }
    public static T Connect<T>(T view) where T : View {
        view.ToHandler(context);
        return view;
    }
    public static TNative Native<TNative>(View view) {
        return (TNative)view.Handler.PlatformView;
    }
}

/// <summary>
/// The app's data: a key per point.
/// </summary>
class Keys : IXYSeriesData, IPieSeriesData {
    readonly object[] keys;
    public Keys(params object[] keys) {
        this.keys = keys;
    }
    public object GetKey(int index) => keys[index];
}
