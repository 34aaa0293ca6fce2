/*
 * Declares the bindable properties of a pie series: a data source, a start angle, a sweep
 * direction, and child elements for hints, the center label, slice labels and style. Each property
 * has a static BindableProperty created through ChartsBindingUtils.ChartsInstance. The CLR
 * accessor casts the GetValue result, so stored values must match the registered type. The four
 * element-typed properties register ChartElementBase.OnLogicalChildChanged as their change
 * callback. The data source, angle and direction properties register no callback.
 */
using DevExpress.Maui.Charts.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts;

public class PieSeries : SeriesBase {
    /// <summary>
    /// Data defaults to null and has no change callback, so assigning it notifies nothing from this
    /// class.
    /// </summary>
    public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, IPieSeriesData>(nameof(Data), defaultValue: null);
    public IPieSeriesData Data {
        get { return (IPieSeriesData)GetValue(DataProperty); }
        set { SetValue(DataProperty, value); }
    }

    public static readonly BindableProperty StartAngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, float>(nameof(StartAngle), DefaultValues.DefaultFloat);
    public float StartAngle {
        get { return (float)GetValue(StartAngleProperty); }
        set { SetValue(StartAngleProperty, value); }
    }

    /// <summary>
    /// The default is written as Charts.SweepDirection so that the enum is named, not the property
    /// of the same name.
    /// </summary>
    public static readonly BindableProperty SweepDirectionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, SweepDirection>(nameof(SweepDirection), Charts.SweepDirection.Clockwise);
    public SweepDirection SweepDirection {
        get { return (SweepDirection)GetValue(SweepDirectionProperty); }
        set { SetValue(SweepDirectionProperty, value); }
    }

    /// <summary>
    /// HintOptions, CenterLabel, Label and Style share OnLogicalChildChanged, so replacing any of
    /// them goes through the same callback.
    /// </summary>
    public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesHintOptions>(nameof(HintOptions), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public PieSeriesHintOptions HintOptions {
        get { return (PieSeriesHintOptions)GetValue(HintOptionsProperty); }
        set { SetValue(HintOptionsProperty, value); }
    }

    public static readonly BindableProperty CenterLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieCenterLabel>(nameof(CenterLabel), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public PieCenterLabel CenterLabel {
        get { return (PieCenterLabel)GetValue(CenterLabelProperty); }
        set { SetValue(CenterLabelProperty, value); }
    }

    public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesLabel>(nameof(Label), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public PieSeriesLabel Label {
        get { return (PieSeriesLabel)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesStyle>(nameof(Style), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public PieSeriesStyle Style {
        get { return (PieSeriesStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }
    /// <summary>
    /// Init has an empty body and does nothing when called.
    /// </summary>
    internal static void Init() {
    }
}
