using System.Collections.Generic;

namespace DevExpress.Maui.Charts {
    /// <summary>
    /// A series of the chart and points in it; no point indices stand for the whole series.
    /// </summary>
    public class SeriesPointInfo {
        public SeriesPointInfo(int seriesIndex, int[] dataPointIndices) {
            SeriesIndex = seriesIndex;
            DataPointIndices = dataPointIndices;
        }
        public int SeriesIndex { get; }
        public int[] DataPointIndices { get; }
    }
    /// <summary>
    /// A series and the data keys of its points, as a hint reports them.
    /// </summary>
    public class SeriesPointData {
        public SeriesPointData(SeriesBase series, IList<object> keys) {
            Series = series;
            Keys = keys;
        }
        public SeriesBase Series { get; }
        public IList<object> Keys { get; }
    }
}
