/*
 * Checks that MAUI axes loaded from XAML and connected are mirrored onto the stub native axis part
 * by part, and that later edits to the MAUI objects reach the native objects already made. Chart
 * places axis markup into a chart with one PointSeries and connects it through ChartHost, and
 * Native reads the handler's native view for comparison. The cases cover nested parts, an axis
 * shared with a series, a relative display position, collection edits, range resets and label
 * formatting.
 */
using System;
using DevExpress.Maui.Charts;
using Microsoft.Maui.Graphics;
using Nav = DevExpress.Android.Charts;

namespace Charts.Tests;

public class AxesTests {
    /// <summary>
    /// axisY and axisX are raw XAML fragments placed inside ChartView.AxisY and ChartView.AxisX,
    /// and the x namespace is declared so a fragment can use x:Name and x:Reference. Connect runs
    /// after loading, so the native objects are built from the values the markup set.
    /// </summary>
    static ChartView Chart(string axisY, string axisX = "<dx:NumericAxisX/>") {
        return ChartHost.Connect(ChartHost.Load<ChartView>($@"<dx:ChartView {ChartHost.Ns} xmlns:x='http://schemas.microsoft.com/winfx/2009/xaml'>
  <dx:ChartView.AxisX>{axisX}</dx:ChartView.AxisX>
  <dx:ChartView.AxisY>{axisY}</dx:ChartView.AxisY>
  <dx:ChartView.Series><dx:PointSeries/></dx:ChartView.Series>
</dx:ChartView>"));
    }
    static Nav.ChartView Native(ChartView chart) => ChartHost.Native<Nav.ChartView>(chart);

    [Fact]
    public void AxisPartsReachTheNativeAxisAndFollowChanges() {
        var chart = Chart(@"<dx:NumericAxisY GridOffset='2' AlwaysShowZeroLevel='False'>
  <dx:NumericAxisY.Label><dx:AxisLabel Angle='30'><dx:AxisLabel.Style><dx:AxisLabelStyle>
    <dx:AxisLabelStyle.TextStyle><dx:TextStyle Size='12' Color='Red'/></dx:AxisLabelStyle.TextStyle>
  </dx:AxisLabelStyle></dx:AxisLabel.Style></dx:AxisLabel></dx:NumericAxisY.Label>
  <dx:NumericAxisY.Title><dx:AxisTitle Text='y'/></dx:NumericAxisY.Title>
  <dx:NumericAxisY.Style><dx:AxisStyle LineThickness='3' MajorGridlinesVisible='True' MajorGridlineDashes='4 2'/></dx:NumericAxisY.Style>
  <dx:NumericAxisY.HintOptions><dx:AxisHintOptions LabelVisible='False'/></dx:NumericAxisY.HintOptions>
  <dx:NumericAxisY.Layout><dx:AxisLayout Anchor1='0.5'/></dx:NumericAxisY.Layout>
  <dx:NumericAxisY.Range><dx:NumericRange Min='1' Max='9'/></dx:NumericAxisY.Range>
  <dx:NumericAxisY.LogarithmicOptions><dx:AxisLogarithmicOptions Base='2'/></dx:NumericAxisY.LogarithmicOptions>
  <dx:NumericAxisY.LabelValueNotation><dx:AxisLabelScientificNotation/></dx:NumericAxisY.LabelValueNotation>
  <dx:NumericAxisY.ConstantLines><dx:NumericConstantLine AxisValue='7'>
    <dx:NumericConstantLine.Title><dx:ConstantLineTitle Text='limit'/></dx:NumericConstantLine.Title>
    <dx:NumericConstantLine.Style><dx:ConstantLineStyle Stroke='Blue'/></dx:NumericConstantLine.Style>
  </dx:NumericConstantLine></dx:NumericAxisY.ConstantLines>
  <dx:NumericAxisY.Strips><dx:NumericStrip MinLimit='2' MaxLimit='4'>
    <dx:NumericStrip.AxisLabel><dx:StripAxisLabel Text='band'/></dx:NumericStrip.AxisLabel>
    <dx:NumericStrip.Style><dx:StripStyle Fill='Green'/></dx:NumericStrip.Style>
  </dx:NumericStrip></dx:NumericAxisY.Strips>
</dx:NumericAxisY>", @"<dx:DateTimeAxisX MeasureUnit='Day'><dx:DateTimeAxisX.LabelFormatAutoReplaceOptions>
  <dx:AxisLabelFormatAutoReplaceOptions><dx:DateTimeLabelFormat MeasureUnit='Day' Format='dd'/></dx:AxisLabelFormatAutoReplaceOptions>
</dx:DateTimeAxisX.LabelFormatAutoReplaceOptions></dx:DateTimeAxisX>");
        var axis = chart.AxisY;
        // y, line, strip and x are read once, before the edits below, so the later checks on them
        // show that the native objects were updated in place.
        var y = (Nav.NumericAxisY)Native(chart).AxisY;
        Assert.Equal((2d, false, 30d, 12f, Colors.Red, "y"), (y.GridOffset, y.AlwaysShowZeroLevel, y.Label.Angle, y.Label.Style.TextStyle.Size, y.Label.Style.TextStyle.Color, y.Title.Text));
        // MajorGridlinesVisible='True' is expected as 1 on the native style, and the dashes '4 2'
        // as the floats 4 and 2.
        Assert.Equal((3f, 1), (y.Style.LineThickness, y.Style.MajorGridlinesVisible));
        Assert.Equal(new[] { 4f, 2f }, y.Style.MajorGridlineDashes);
        Assert.Equal((false, 0.5, 1d, 9d, 2d), (y.HintOptions.LabelVisible, y.Layout.Anchor1, ((Nav.NumericRange)y.Range).Min, ((Nav.NumericRange)y.Range).Max, y.LogarithmicOptions.Base));
        // Enabled is expected to be true even though the markup sets only Base.
        Assert.True(y.LogarithmicOptions.Enabled);
        Assert.IsType<Nav.AxisLabelScientificNotation>(y.LabelValueNotation);
        var line = (Nav.NumericConstantLine)y.ConstantLines[0];
        Assert.Equal((7d, "limit", Colors.Blue), (line.AxisValue, line.Title.Text, line.Style.Stroke));
        var strip = (Nav.NumericStrip)y.Strips[0];
        Assert.Equal((2d, 4d, "band", Colors.Green), (strip.MinLimit, strip.MaxLimit, strip.AxisLabel.Text, strip.Style.Fill));
        var x = (Nav.DateTimeAxisX)Native(chart).AxisX;
        // MeasureUnit='Day' arrives as 1, and the Day format 'dd' is read back at LabelFormats[1].
        Assert.Equal((1, "dd"), (x.MeasureUnit, x.LabelFormatAutoReplaceOptions.LabelFormats[1]));

        // An edit deep in the label style, a range bound, and whole replacements of the notation
        // and title objects must each reach the native axis without reconnecting.
        axis.Label.Style.TextStyle.Size = 14;
        axis.Range.Max = 20;
        axis.ConstantLines[0].Title.Text = "max";
        axis.Strips[0].Style.Fill = Colors.Yellow;
        axis.LabelValueNotation = new AxisLabelEngineeringNotation();
        axis.Title = new AxisTitle { Text = "new" };
        ((DateTimeAxisX)chart.AxisX).LabelFormatAutoReplaceOptions.LabelFormats.Clear();
        // y.Title was replaced on the MAUI side, so the native axis must now hold the new title's
        // text.
        Assert.Equal((14f, 20d, "max", Colors.Yellow, "new"), (y.Label.Style.TextStyle.Size, ((Nav.NumericRange)y.Range).Max, line.Title.Text, strip.Style.Fill, y.Title.Text));
        Assert.IsType<Nav.AxisLabelEngineeringNotation>(y.LabelValueNotation);
        Assert.Empty(x.LabelFormatAutoReplaceOptions.LabelFormats);

        axis.Synchronizer = new ChartSynchronizer();
        Assert.NotNull(y.Synchronizer);
        // Null on the MAUI side gives null on the native axis.
        axis.Synchronizer = null;
        Assert.Null(y.Synchronizer);
    }

    [Fact]
    public void AnAxisSharedByChartAndSeriesIsOneNativeAxis() {
        var chart = Chart("<dx:NumericAxisY/>");
        var axis = chart.AxisY;
        var series = (Series)chart.Series[0];
        // Sharing the chart's Y axis with the series must yield one native axis, not two.
        series.AxisY = axis;
        var native = Native(chart);
        var nativeSeries = (Nav.Series)native.Series[0];
        Assert.Same(native.AxisY, nativeSeries.AxisY);
        // The series still uses it after the chart lets it go.
        chart.AxisY = new NumericAxisY();
        // The old MAUI axis still drives the native axis the series holds, while the chart now has
        // a new native axis of its own.
        axis.Visible = false;
        Assert.False(nativeSeries.AxisY.Visible);
        Assert.NotSame(native.AxisY, nativeSeries.AxisY);
    }

    [Fact]
    public void RelativePositionPointsAtTheOtherNativeAxis() {
        var chart = Chart(@"<dx:NumericAxisY><dx:NumericAxisY.DisplayPosition>
  <dx:AxisDisplayPositionRelative RelativeAxis='{x:Reference ax}' NumericPosition='3'/>
</dx:NumericAxisY.DisplayPosition></dx:NumericAxisY>", "<dx:NumericAxisX x:Name='ax'/>");
        var native = Native(chart);
        var position = (Nav.AxisDisplayPositionRelative)native.AxisY.DisplayPosition;
        // The reference resolves to the chart's own native X axis rather than a copy.
        Assert.Same(native.AxisX, position.RelativeAxis);
        Assert.Equal(3, position.NumericPosition);
        // An axis only the position uses is made for it, and let go when the position moves on.
        var other = new QualitativeAxisX();
        var relative = (AxisDisplayPositionRelative)chart.AxisY.DisplayPosition;
        // other belongs to no chart, so a native QualitativeAxisX is built for the position alone.
        relative.RelativeAxis = other;
        var otherNative = position.RelativeAxis;
        Assert.IsType<Nav.QualitativeAxisX>(otherNative);
        relative.RelativeAxis = chart.AxisX;
        // otherNative stays visible after this edit, which shows that its link to other was
        // dropped.
        other.Visible = false;
        Assert.True(otherNative.Visible);
        Assert.Same(native.AxisX, position.RelativeAxis);
        chart.AxisY.DisplayPosition = new AxisDisplayPositionFar();
        Assert.IsType<Nav.AxisDisplayPositionFar>(native.AxisY.DisplayPosition);
    }

    [Fact]
    public void ConstantLinesFollowTheCollection() {
        // The native values go as follows: [1] at load, Insert(0, 2) gives [2, 1], Add(3) gives
        // [2, 1, 3], RemoveAt(1) gives [2, 3], setting item 0 to 4 gives [4, 3], and Clear empties
        // the list. At each step the native list must keep the MAUI order.
        var chart = Chart("<dx:NumericAxisY><dx:NumericAxisY.ConstantLines><dx:NumericConstantLine AxisValue='1'/></dx:NumericAxisY.ConstantLines></dx:NumericAxisY>");
        var lines = chart.AxisY.ConstantLines;
        var native = Native(chart).AxisY.ConstantLines;
        double[] Values() => native.ConvertAll(l => ((Nav.NumericConstantLine)l).AxisValue).ToArray();
        lines.Insert(0, new NumericConstantLine { AxisValue = 2 });
        lines.Add(new NumericConstantLine { AxisValue = 3 });
        Assert.Equal(new[] { 2d, 1, 3 }, Values());
        lines.RemoveAt(1);
        lines[0] = new NumericConstantLine { AxisValue = 4 };
        Assert.Equal(new[] { 4d, 3 }, Values());
        lines.Clear();
        Assert.Empty(native);
    }

    [Fact]
    public void ResetsClearTheBoundsAndTheNativeRange() {
        var chart = Chart("<dx:NumericAxisY><dx:NumericAxisY.Range><dx:NumericRange Min='1' Max='9' VisualMin='2' VisualMax='8'/></dx:NumericAxisY.Range></dx:NumericAxisY>");
        var range = chart.AxisY.Range;
        var native = (Nav.NumericRange)Native(chart).AxisY.Range;
        // NaN is the numeric range's unset value, and both the MAUI range and the native range
        // must show it while Min and Max stay. The tuples compare equal despite NaN because tuple
        // equality goes through double.Equals, under which NaN equals NaN, unlike ==.
        range.ResetVisualRange();
        Assert.Equal((1d, 9d, double.NaN, double.NaN), (range.Min, range.Max, range.VisualMin, range.VisualMax));
        Assert.Equal((1d, 9d, double.NaN, double.NaN), (native.Min, native.Max, native.VisualMin, native.VisualMax));
        range.ResetRange();
        Assert.Equal((double.NaN, double.NaN), (range.Min, range.Max));
        Assert.Equal((double.NaN, double.NaN), (native.Min, native.Max));
    }

    [Fact]
    public void LabelsFormattedByTheNativeAxisComeFromTheAppsFormatter() {
        var chart = Chart("<dx:NumericAxisY/>");
        chart.AxisY.LabelTextFormatter = new Formatter();
        // The native axis asks the app's formatter for label text, so 5 becomes "#5". Once the
        // formatter is cleared, the label falls back to "5".
        Assert.Equal("#5", Native(chart).AxisY.FormatLabel(5));
        chart.AxisY.LabelTextFormatter = null;
        Assert.Equal("5", Native(chart).AxisY.FormatLabel(5));
    }
    class Formatter : IAxisLabelTextFormatter {
        public string Format(object value) => "#" + value;
    }
}
