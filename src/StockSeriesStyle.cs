/*
 * Declares stroke colors for rising and falling points plus a stroke thickness as bindable
 * properties created through the shared charts binding helper. CandleStickSeriesStyle derives from
 * this class and adds fills, so it inherits all three. The colors default to DXColor.Default and
 * the thickness to -1.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts;
public class StockSeriesStyle : StyleBase {
    public static readonly BindableProperty FallingStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeriesStyle, Color>(nameof(FallingStroke), DXColor.Default);
    public static readonly BindableProperty RisingStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeriesStyle, Color>(nameof(RisingStroke), DXColor.Default);
    /// <summary>
    /// The thickness default comes from DefaultValues.DefaultFloat, the same -1 used by the other
    /// style classes.
    /// </summary>
    public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeriesStyle, float>(nameof(StrokeThickness), DefaultValues.DefaultFloat);

    public Color FallingStroke {
        get => (Color)GetValue(FallingStrokeProperty);
        set => SetValue(FallingStrokeProperty, value);
    }
    public Color RisingStroke {
        get => (Color)GetValue(RisingStrokeProperty);
        set => SetValue(RisingStrokeProperty, value);
    }
    public float StrokeThickness {
        get => (float)GetValue(StrokeThicknessProperty);
        set => SetValue(StrokeThicknessProperty, value);
    }
}
