/*
 * Declares one concrete collection type for each kind of chart element: series, pie series,
 * constant lines and strips for numeric, qualitative and date-time axes, and colour stops. Each
 * derives from ChartCollection of that element and adds nothing of its own.
 */
namespace DevExpress.Maui.Charts {
    public class SeriesCollection : ChartCollection<Series> { }
    public class PieSeriesCollection : ChartCollection<PieSeries> { }
    public class NumericConstantLineCollection : ChartCollection<NumericConstantLine> { }
    public class NumericStripCollection : ChartCollection<NumericStrip> { }
    public class QualitativeConstantLineCollection : ChartCollection<QualitativeConstantLine> { }
    public class QualitativeStripCollection : ChartCollection<QualitativeStrip> { }
    public class DateTimeConstantLineCollection : ChartCollection<DateTimeConstantLine> { }
    public class DateTimeStripCollection : ChartCollection<DateTimeStrip> { }
    public class ColorStopCollection : ChartCollection<ColorStop> { }
}
