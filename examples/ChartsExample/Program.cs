// Does the MAUI host's part for a page with two charts, then uses them as an app would.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Maui;
using DevExpress.Maui.Charts;
using DevExpress.Maui.Stubs;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;
using Nav = DevExpress.Android.Charts;

InlineDispatcher.Install();
// The charts registration goes into the app's services, and ToHandler below takes the handler for
// each chart view from this context.
var context = new MauiContext(MauiApp.CreateBuilder().UseDevExpressCharts().Build().Services);

// The page markup is an embedded resource in the example's own assembly; if the name does not
// match, GetManifestResourceStream returns null and the StreamReader constructor throws.
using var xaml = new StreamReader(typeof(SalesViewModel).Assembly.GetManifestResourceStream("MainPage.xaml"));
var viewModel = new SalesViewModel();
// The binding context is set before the markup loads, so the page's bindings resolve against this
// view model.
var page = new ContentPage { BindingContext = viewModel }.LoadFromXaml(xaml.ReadToEnd());
var chart = page.FindByName<ChartView>("chart");
var pie = page.FindByName<PieChartView>("pie");
// Creating the handlers is what gives each chart a native view; without it Handler is null and the
// cast below cannot run.
chart.ToHandler(context);
pie.ToHandler(context);
var nativeAxisY = ((Nav.ChartView)chart.Handler.PlatformView).AxisY;

chart.SetSelected(0, 2, true);
Console.WriteLine($"Selected: {chart.SelectedItem}");

chart.HintShown += (sender, e) => Console.WriteLine($"Hint: {string.Join("; ", e.SeriesPointData.Select(d => $"{d.Series.DisplayName} {string.Join(", ", d.Keys)}"))}");
chart.ShowHint(1, 0);

// The two reads bracket a change of Target, whose setter raises PropertyChanged; the prints show
// whether the new value reached the first native constant line.
Console.WriteLine($"Target line on the native axis: {((Nav.NumericConstantLine)nativeAxisY.ConstantLines[0]).AxisValue}");
viewModel.Target = 40;
Console.WriteLine($"Target line after the view model changed: {((Nav.NumericConstantLine)nativeAxisY.ConstantLines[0]).AxisValue}");

var nativeRange = (Nav.NumericRange)nativeAxisY.Range;
Console.WriteLine($"Axis range: {nativeRange.Min} to {nativeRange.Max}");
// The second print reads the native range object captured above, not whatever the axis holds as
// its range afterward.
chart.AxisY.Range.ResetRange();
Console.WriteLine($"Axis range after ResetRange: {nativeRange.Min} to {nativeRange.Max}");

pie.SetSelected(0, 1, true);
Console.WriteLine($"Pie slice selected: {pie.SelectedItem}");

/// <summary>
/// GetKey indexes a fixed four-name array, so indexes 0 to 3 work and any other throws
/// IndexOutOfRangeException.
/// </summary>
class Months : IXYSeriesData {
    static readonly string[] names = { "Jan", "Feb", "Mar", "Apr" };
    public object GetKey(int index) => names[index];
}
class Regions : IPieSeriesData {
    static readonly string[] names = { "North", "South", "East", "West" };
    public object GetKey(int index) => names[index];
}
class SalesViewModel : INotifyPropertyChanged {
    double target = 30;
    public IXYSeriesData Sales { get; } = new Months();
    public IXYSeriesData Costs { get; } = new Months();
    public IPieSeriesData Regions { get; } = new Regions();
    public double MaxSales => 60;
    public double Target {
        get => target;
        set { target = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Target))); }
    }
    public event PropertyChangedEventHandler PropertyChanged;
}
