/*
 * Calls the static Init method of each listed chart type in one fixed sequence. The order runs
 * through axis options and axes, ranges, labels and the legend, and the chart views. It then
 * covers the crosshair settings, the series and their template adapter, the indicators and related
 * elements, and ends with the styles.
 */
namespace DevExpress.Maui.Charts {
    public static class Initializer {
        public static void Init() {
            AxisHintOptions.Init();
            AxisLayout.Init();
            AxisLogarithmicOptions.Init();

            DateTimeAxisX.Init();
            NumericAxisX.Init();
            NumericAxisY.Init();
            QualitativeAxisX.Init();

            NumericRange.Init();
            DateRange.Init();
            QualitativeRange.Init();

            AxisLabel.Init();
            Legend.Init();

            AxisLabelFormatAutoReplaceOptions.Init();
            ChartView.Init();
            PieChartView.Init();

            // The Init methods of CrosshairHintBehavior and SeriesCrosshairOptions both have empty
            // bodies in this code.
            CrosshairHintBehavior.Init();
            SeriesCrosshairOptions.Init();

            AreaSeries.Init();
            RangeAreaSeries.Init();
            StackedAreaSeries.Init();
            BarSeries.Init();
            RangeBarSeries.Init();
            StackedBarSeries.Init();
            BubbleSeries.Init();
            LineSeries.Init();
            PieSeries.Init();
            PointSeries.Init();

            SeriesTemplateAdapter.Init();

            BollingerBandsIndicator.Init();
            EnvelopeIndicator.Init();
            ExponentialMovingAverageIndicator.Init();
            MassIndexIndicator.Init();
            MovingAverageConvergenceDivergenceIndicator.Init();
            MovingAverageIndicator.Init();
            RateOfChangeIndicator.Init();
            ColorStop.Init();
            PieCenterTextLabel.Init();
            RangeAreaSeriesLabel.Init();

            AxisStyle.Init();
            PieChartStyle.Init();
            ConstantLineStyle.Init();
            HintStyle.Init();
            CrosshairLineStyle.Init();
            BollingerBandsIndicatorStyle.Init();
            EnvelopeIndicatorStyle.Init();
            LegendStyle.Init();
        }
    }
}
