/*
 * Label for range-area series with a Kind (TwoLabels by default), separate angles for the high and
 * low values, and a style. Each wrapper property sits above the static field it uses. The static
 * fields still initialize in textual order, and the wrappers only read them once an instance
 * exists.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class RangeAreaSeriesLabel : SeriesLabel {
    internal static void Init() {
    }
    public static readonly BindableProperty KindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, RangeSeriesLabelKind>("Kind", RangeSeriesLabelKind.TwoLabels);
    /// <summary>
    /// Defaults to -90, the opposite sign of LowValueAngle's 90, so the high and low labels start
    /// at opposite angles.
    /// </summary>
    public float HighValueAngle {
        get { return (float)GetValue(HighValueAngleProperty); }
        set { SetValue(HighValueAngleProperty, value); }
    }
    public static readonly BindableProperty HighValueAngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, float>("HighValueAngle", -90f);
    public float LowValueAngle {
        get { return (float)GetValue(LowValueAngleProperty); }
        set { SetValue(LowValueAngleProperty, value); }
    }
    public static readonly BindableProperty LowValueAngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, float>("LowValueAngle", 90f);
    public SeriesLabelStyle Style {
        get { return (SeriesLabelStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }
    /// <summary>
    /// Registered with ChartElementBase.OnLogicalChildChanged, unlike the two angle properties and
    /// Kind.
    /// </summary>
    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, SeriesLabelStyle>("Style", default(SeriesLabelStyle), ChartElementBase.OnLogicalChildChanged);
    public RangeSeriesLabelKind Kind {
        get { return (RangeSeriesLabelKind)GetValue(KindProperty); }
        set { SetValue(KindProperty, value); }
    }
}
