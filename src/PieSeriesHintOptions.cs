/*
 * Pie series hint options that add nothing to SeriesHintOptionsBase.
 */
namespace DevExpress.Maui.Charts {
    public class PieSeriesHintOptions : SeriesHintOptionsBase {
    }
}
