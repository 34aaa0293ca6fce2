/*
 * Pie chart view. It owns a read-only PieSeriesCollection created in the constructor and mirrors
 * that collection's changes into the logical tree. It also maps the controller's series and point
 * indices back to user objects. Selection results become point keys from the series data, or the
 * whole series when no points are named. Hint results become SeriesPointData pairs of series and
 * keys. Series indices in SeriesPointInfo are read as positions in Series.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Charts;
using Microsoft.Maui.Controls;
using DevExpress.Licensing;
using System.Linq;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
namespace DevExpress.Maui.Charts {
    [DXLicenseMAUI]
    public class PieChartView : ChartBaseView {
        /// <summary>
        /// Read-only key: the series collection is set once in the constructor and callers cannot
        /// replace it.
        /// </summary>
        static readonly BindablePropertyKey SeriesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<PieChartView, PieSeriesCollection>("Series", null);
        public static readonly BindableProperty SeriesProperty = SeriesPropertyKey.BindableProperty;
        public static readonly BindableProperty ChartStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartView, PieChartStyle>("ChartStyle", null);
        public static readonly BindableProperty HintProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartView, PieHint>("Hint", null);
        public static readonly BindableProperty SelectionBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartView, SelectionBehavior>("SelectionBehavior", SelectionBehavior.Explode);
        internal static void Init() {
        }
        /// <summary>
        /// For each info, a non-empty DataPointIndices yields one key per index, read with GetKey
        /// from the series data. Otherwise the series object itself is added. For example, info
        /// series 0 with indices [2, 5] followed by info series 1 with no indices gives [key 2, key
        /// 5, series 1].
        /// </summary>
        protected override IList<object> ConvertToDataItemsInfo(params SeriesPointInfo[] itemsInfo) {
            List<object> result = new List<object>();
            foreach (var info in itemsInfo) {
                var series = Series[info.SeriesIndex];
                if (info.DataPointIndices != null && info.DataPointIndices.Length > 0) {
                    var seriesData = series.Data;
                    foreach (var index in info.DataPointIndices) {
                        result.Add(seriesData.GetKey(index));
                    }
                }
                else {
                    result.Add(series);
                }
            }
            return result;
        }
        /// <summary>
        /// Each info yields exactly one SeriesPointData. When no point indices are given, its key
        /// list is empty instead of holding the series.
        /// </summary>
        protected override IList<SeriesPointData> ConvertToPlatformInfo(params SeriesPointInfo[] itemsInfo) {
            List<SeriesPointData> result = new List<SeriesPointData>();
            foreach (var info in itemsInfo) {
                var series = Series[info.SeriesIndex];
                List<object> keys = new List<object>();
                if (info.DataPointIndices != null && info.DataPointIndices.Length > 0) {
                    var seriesData = series.Data;
                    foreach (var index in info.DataPointIndices) {
                        keys.Add(seriesData.GetKey(index));
                    }
                }
                result.Add(new SeriesPointData(series, keys));
            }
            return result;
        }
        /// <summary>
        /// The handler is attached once. It stays valid because the Series property cannot be
        /// replaced.
        /// </summary>
        public PieChartView() {
            SetValue(SeriesPropertyKey, new PieSeriesCollection());
            Series.CollectionChanged += SeriesCollectionChanged;
        }
        /// <summary>
        /// Keeps logical children matching the collection. Replace removes the old series before
        /// adding the new ones. Move is ignored because the set of members does not change.
        /// </summary>
        void SeriesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    AddSeriesToLogicalTree(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemoveSeriesFromLogicalTree(e.OldItems);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    RemoveSeriesFromLogicalTree(e.OldItems);
                    AddSeriesToLogicalTree(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset reports no old items and runs after clearing, so the series that are
                    // logical children but no longer in the collection are removed.
                    RemoveSeriesFromLogicalTree(((IVisualTreeElement)this).GetVisualChildren().OfType<PieSeries>().Except(Series).ToList());
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Each removed or added item is treated as a PieSeries by the foreach loop.
        /// </summary>
        void RemoveSeriesFromLogicalTree(IList items) {
            foreach (PieSeries series in items)
                RemoveLogicalChild(series);
        }
        void AddSeriesToLogicalTree(IList items) {
            foreach (PieSeries series in items)
                AddLogicalChild(series);
        }

        public PieSeriesCollection Series { get { return (PieSeriesCollection)GetValue(SeriesProperty); } }
        public PieHint Hint { get { return (PieHint)GetValue(HintProperty); } set { SetValue(HintProperty, value); } }
        public PieChartStyle ChartStyle { get { return (PieChartStyle)GetValue(ChartStyleProperty); } set { SetValue(ChartStyleProperty, value); } }
        public SelectionBehavior SelectionBehavior { get { return (SelectionBehavior)GetValue(SelectionBehaviorProperty); } set { SetValue(SelectionBehaviorProperty, value); } }
    }
}
