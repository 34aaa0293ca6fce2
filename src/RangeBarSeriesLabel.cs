/*
 * Range-bar label built on BarSeriesLabelBase. It adds a Position defaulting to Outside and a Kind
 * defaulting to TwoLabels, the same RangeSeriesLabelKind type and default that
 * RangeAreaSeriesLabel uses.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class RangeBarSeriesLabel : BarSeriesLabelBase {
    public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeriesLabel, RangeBarSeriesLabelPosition>("Position", RangeBarSeriesLabelPosition.Outside);
    /// <summary>
    /// Neither property here registers a change callback, so both are plain value settings.
    /// </summary>
    public static readonly BindableProperty KindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeriesLabel, RangeSeriesLabelKind>("Kind", RangeSeriesLabelKind.TwoLabels);
    public RangeBarSeriesLabelPosition Position {
        get { return (RangeBarSeriesLabelPosition)GetValue(PositionProperty); }
        set { SetValue(PositionProperty, value); }
    }
    public RangeSeriesLabelKind Kind {
        get { return (RangeSeriesLabelKind)GetValue(KindProperty); }
        set { SetValue(KindProperty, value); }
    }
}
