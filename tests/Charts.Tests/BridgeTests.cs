/*
 * Checks that the chart views turn the native view's series and point indices into what the app
 * knows: the keys its data gives, or the series itself when whole series are selected. LoadChart
 * builds a ChartView with a point series fed the keys a, b and c and a bubble series. The tests
 * connect it through ChartHost, drive the MAUI view and read the native view, covering selection,
 * hints, calls made before a handler exists, bubble resets, render suspension, series order and
 * the app theme.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Maui.Charts;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;
using Nav = DevExpress.Android.Charts;
using SelectionChangedEventArgs = DevExpress.Maui.Charts.SelectionChangedEventArgs;

namespace Charts.Tests;

public class BridgeTests {
    /// <summary>
    /// attributes goes into the ChartView tag. The chart comes back unconnected, so a test can act
    /// before the handler exists.
    /// </summary>
    static ChartView LoadChart(string attributes = "") {
        var chart = ChartHost.Load<ChartView>($@"<dx:ChartView {ChartHost.Ns} {attributes}>
  <dx:ChartView.Series>
    <dx:PointSeries DisplayName='line'/>
    <dx:BubbleSeries DisplayName='bubble' MinSize='5'/>
  </dx:ChartView.Series>
</dx:ChartView>");
        ((XYSeries)chart.Series[0]).Data = new Keys("a", "b", "c");
        return chart;
    }

    [Fact]
    public void SelectionGivesDataKeys() {
        var chart = ChartHost.Connect(LoadChart());
        var events = new List<SelectionChangedEventArgs>();
        chart.SelectionChanged += (s, e) => events.Add(e);

        // In the default Single mode, point 1 of series 0 gives key b. Selecting point 2 then
        // replaces it, so events[1] carries c as selected and b as deselected.
        chart.SetSelected(0, 1, true);
        Assert.Equal("b", chart.SelectedItem);
        chart.SetSelected(0, 2, true);
        Assert.Equal(new object[] { "c" }, chart.SelectedItems);
        Assert.Equal(new object[] { "c" }, events[1].SelectedObjects);
        Assert.Equal(new object[] { "b" }, events[1].DeselectedObjects);

        // In Multiple mode selections add up in order, c then a. Deselecting c leaves only a and
        // raises a Deselect event.
        chart.SelectionMode = SelectionMode.Multiple;
        chart.SetSelected(0, 0, true);
        Assert.Equal(new object[] { "c", "a" }, chart.SelectedItems);
        chart.SetSelected(0, 2, false);
        Assert.Equal(new object[] { "a" }, chart.SelectedItems);
        Assert.Equal(SelectionAction.Deselect, events.Last().Action);
        Assert.Equal(new object[] { "c" }, events.Last().DeselectedObjects);

        chart.SelectionKind = SelectionKind.Series;
        chart.SetSelected(0, 1, true);
        Assert.Same(chart.Series[0], chart.SelectedItems.Last());
    }

    [Fact]
    public void SelectionModeNoneSelectsNothing() {
        var chart = ChartHost.Connect(LoadChart("SelectionMode='None'"));
        // With mode None set in the markup the call is ignored, leaving no item and an empty list
        // rather than null.
        chart.SetSelected(0, 1, true);
        Assert.Null(chart.SelectedItem);
        Assert.Empty(chart.SelectedItems);
    }

    [Fact]
    public void PieSelectionGivesDataKey() {
        var pie = ChartHost.Load<PieChartView>($@"<dx:PieChartView {ChartHost.Ns}><dx:PieChartView.Series><dx:DonutSeries/></dx:PieChartView.Series></dx:PieChartView>");
        // The data is set before connecting, and the check below shows that the native series
        // holds the very same object.
        pie.Series[0].Data = new Keys("slice0", "slice1");
        ChartHost.Connect(pie);
        pie.SetSelected(0, 1, true);
        Assert.Equal("slice1", pie.SelectedItem);
        Assert.Same(pie.Series[0].Data, ChartHost.Native<Nav.PieChartView>(pie).Series[0].Data);
    }

    [Fact]
    public void HintsReportSeriesAndKeys() {
        var chart = ChartHost.Connect(LoadChart());
        var shown = new List<HintShownEventArgs>();
        int hidden = 0;
        chart.HintShown += (s, e) => shown.Add(e);
        chart.HintHidden += (s, e) => hidden++;

        chart.ShowHint(0, 2);
        Assert.Same(chart.Series[0], shown[0].SeriesPointData.Single().Series);
        Assert.Equal(new object[] { "c" }, shown[0].SeriesPointData.Single().Keys);
        chart.HideHint();
        Assert.Equal(1, hidden);

        ((XYSeries)chart.Series[1]).Data = new Keys("x", "y");
        chart.ShowHint(1, 1);
        Assert.Equal(new object[] { "y" }, shown[1].SeriesPointData.Single().Keys);

        // A hint at a screen point keeps that point and carries no series data: the native event's
        // null points come back as an empty list.
        chart.ShowHintCommand.Execute(new Point(3, 4));
        Assert.Equal(new Point(3, 4), shown[2].ScreenPoint);
        Assert.Empty(shown[2].SeriesPointData);
        Assert.True(chart.HideHintCommand.CanExecute(null));
        chart.HideHintCommand.Execute(null);
        Assert.Equal(2, hidden);
    }

    [Fact]
    public void CallsBeforeTheHandlerAreReplayed() {
        var chart = LoadChart();
        // Before Connect there is no native view, so nothing is selected yet. Connect replays the
        // call, so a becomes selected, and the series settings reach the native series too.
        chart.SetSelected(0, 0, true);
        Assert.Null(chart.SelectedItem);
        ChartHost.Connect(chart);
        Assert.Equal("a", chart.SelectedItem);
        var native = ChartHost.Native<Nav.ChartView>(chart);
        Assert.Equal("line", native.Series[0].DisplayName);
        Assert.Equal(5, ((Nav.BubbleSeries)native.Series[1]).MinSize);

        // Once the handler is disconnected, the deselect does not reach the old native view, which
        // keeps its one selected item.
        chart.Handler.DisconnectHandler();
        chart.SetSelected(0, 0, false);
        Assert.Single(native.SelectedItems);
    }

    [Fact]
    public void BubbleResetAndRenderCallsReachTheEngine() {
        var chart = ChartHost.Connect(LoadChart());
        var native = ChartHost.Native<Nav.ChartView>(chart);
        var bubble = (Nav.BubbleSeries)native.Series[1];
        ((BubbleSeries)chart.Series[1]).ResetMinMaxSizes();
        Assert.Equal(-1, bubble.MinSize);
        Assert.Equal(5, ((BubbleSeries)chart.Series[1]).MinSize);

        chart.SuspendRender();
        Assert.True(native.RenderSuspended);
        chart.ResumeRender();
        Assert.False(native.RenderSuspended);
    }

    [Fact]
    public void SeriesChangesReachTheEngineInOrder() {
        var chart = ChartHost.Connect(LoadChart());
        var native = ChartHost.Native<Nav.ChartView>(chart);
        var point = new PointSeries { DisplayName = "point" };
        chart.Series.Insert(0, point);
        Assert.Equal(new[] { "point", "line", "bubble" }, native.Series.Select(s => s.DisplayName));
        chart.Series.Remove(point);
        Assert.Equal(2, native.Series.Count);
        chart.Series.Clear();
        Assert.Empty(native.Series);
    }

    [Fact]
    public void ChartTakesAndFollowsTheAppTheme() {
        // Application.Current can be null here, so an app is made. A chart connected while the app
        // is dark gets native Theme 1, and light gives 0.
        var app = Application.Current ?? new Application();
        app.UserAppTheme = AppTheme.Dark;
        Assert.Equal(1, ChartHost.Native<Nav.ChartView>(ChartHost.Connect(LoadChart())).Theme);
        app.UserAppTheme = AppTheme.Light;
        var chart = ChartHost.Connect(LoadChart());
        // Stays null until InvalidateView fires, so a missing event fails the True check.
        bool? themeChanged = null;
        ((IDXViewController)chart).InvalidateView += (s, e) => themeChanged = e.IsThemeChanged;
        app.UserAppTheme = AppTheme.Dark;
        Assert.True(themeChanged);
        Assert.Equal(1, ChartHost.Native<Nav.ChartView>(chart).Theme);
        app.UserAppTheme = AppTheme.Light;
        Assert.Equal(0, ChartHost.Native<Nav.ChartView>(chart).Theme);
    }
}
