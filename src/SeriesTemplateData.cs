/*
 * Wraps one object, the series data member value, set only in the constructor.
 */
namespace DevExpress.Maui.Charts;

public class SeriesTemplateData {
    public object SeriesDataMemberValue { get; }
    public SeriesTemplateData(object seriesDataMemberValue) {
        SeriesDataMemberValue = seriesDataMemberValue;
    }
}
