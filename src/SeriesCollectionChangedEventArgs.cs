/*
 * Carries the series that were added and removed in one collection change, plus an action. Both
 * lists start empty and are never null. The action defaults to ActionType.None.
 */
using System.Collections.Generic;

namespace DevExpress.Maui.Charts;

public class SeriesCollectionChangedEventArgs : System.EventArgs {
    public List<Series> AddedSeries { get; }
    public List<Series> RemovedSeries { get; }
    /// <summary>
    /// Action has a public setter, so it can be changed after construction.
    /// </summary>
    public ActionType Action { get; set; }
    public SeriesCollectionChangedEventArgs() : this(ActionType.None) {
    }
    public SeriesCollectionChangedEventArgs(ActionType action) {
        this.AddedSeries = new List<Series>();
        this.RemovedSeries = new List<Series>();
        this.Action = action;
    }
}
