/*
 * Extends the stock series style with rising and falling fill colors. Both are bindable properties
 * created through the shared charts binding helper and default to DXColor.Default.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts;
public class CandleStickSeriesStyle : StockSeriesStyle {
    /// <summary>
    /// Both fills share one default with the inherited stroke colors, so an unset fill and an unset
    /// stroke hold the same value.
    /// </summary>
    public static readonly BindableProperty FallingFillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CandleStickSeriesStyle, Color>(nameof(FallingFill), DXColor.Default);
    public static readonly BindableProperty RisingFillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CandleStickSeriesStyle, Color>(nameof(RisingFill), DXColor.Default);

    public Color FallingFill {
        get => (Color)GetValue(FallingFillProperty);
        set => SetValue(FallingFillProperty, value);
    }
    public Color RisingFill {
        get => (Color)GetValue(RisingFillProperty);
        set => SetValue(RisingFillProperty, value);
    }
}
