/*
 * Serves as the abstract base for series drawn against axes. It adds hint options, an X axis and a
 * numeric Y axis, each a child element that registers OnLogicalChildChanged when it changes.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts;

public abstract class Series : SeriesBase {
    public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, SeriesHintOptions>(nameof(HintOptions), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public SeriesHintOptions HintOptions {
        get { return (SeriesHintOptions)GetValue(HintOptionsProperty); }
        set { SetValue(HintOptionsProperty, value); }
    }

    public static readonly BindableProperty AxisXProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, AxisX>(nameof(AxisX), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public AxisX AxisX {
        get { return (AxisX)GetValue(AxisXProperty); }
        set { SetValue(AxisXProperty, value); }
    }

    public static readonly BindableProperty AxisYProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, NumericAxisY>(nameof(AxisY), defaultValue: null, propertyChanged: ChartElementBase.OnLogicalChildChanged);
    public NumericAxisY AxisY {
        get { return (NumericAxisY)GetValue(AxisYProperty); }
        set { SetValue(AxisYProperty, value); }
    }

    /// <summary>
    /// Each concrete series supplies its own copy through this method, as PointSeries and
    /// SplineSeries do with MemberwiseClone.
    /// </summary>
    internal abstract Series Clone();
    /// <summary>
    /// The protected constructor lets only derived classes create instances.
    /// </summary>
    protected Series() { }
}
