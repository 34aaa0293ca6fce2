using DevExpress.Maui.Charts;
using Microsoft.Maui.Controls.Xaml;

namespace Charts.Tests;

public class ModelTests {
    [Fact]
    public void CartesianChartFromXamlBindsToPageContext() {
        var chart = new ChartView().LoadFromXaml(@"
<dx:ChartView xmlns='http://schemas.microsoft.com/dotnet/2021/maui' xmlns:dx='clr-namespace:DevExpress.Maui.Charts;assembly=DevExpress.Maui.Charts'>
  <dx:ChartView.Series>
    <dx:LineSeries DisplayName='{Binding Name}'/>
  </dx:ChartView.Series>
</dx:ChartView>");
        var vm = new ViewModel { Name = "a" };
        chart.BindingContext = vm;
        Assert.Equal("a", chart.Series[0].DisplayName);
    }
    public class ViewModel : System.ComponentModel.INotifyPropertyChanged {
        string name;
        public string Name { get => name; set { name = value; PropertyChanged?.Invoke(this, new(nameof(Name))); } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
