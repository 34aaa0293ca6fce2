/*
 * Holds the bindable properties that every series shares: a display name, a legend text pattern,
 * and visibility flags for the plot and the legend. None of these properties registers a change
 * callback. Each accessor reads and writes through GetValue and SetValue with a cast.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts;

public abstract class SeriesBase : ChartSeriesElement {
    /// <summary>
    /// DisplayName and LegendTextPattern default to an empty string, not null.
    /// </summary>
    public static readonly BindableProperty DisplayNameProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, string>(nameof(DisplayName), string.Empty);
    public string DisplayName {
        get { return (string)GetValue(DisplayNameProperty); }
        set { SetValue(DisplayNameProperty, value); }
    }

    public static readonly BindableProperty LegendTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, string>(nameof(LegendTextPattern), string.Empty);
    public string LegendTextPattern {
        get { return (string)GetValue(LegendTextPatternProperty); }
        set { SetValue(LegendTextPatternProperty, value); }
    }

    /// <summary>
    /// Visible and VisibleInLegend both default to true, so a new series is shown and listed until
    /// one of them is cleared.
    /// </summary>
    public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, bool>(nameof(Visible), true);
    public bool Visible {
        get { return (bool)GetValue(VisibleProperty); }
        set { SetValue(VisibleProperty, value); }
    }

    public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, bool>(nameof(VisibleInLegend), true);
    public bool VisibleInLegend {
        get { return (bool)GetValue(VisibleInLegendProperty); }
        set { SetValue(VisibleInLegendProperty, value); }
    }

    /// <summary>
    /// The protected constructor keeps the class usable only as a base.
    /// </summary>
    protected SeriesBase() { }
}
