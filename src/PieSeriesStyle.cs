/*
 * Declares a pie series' stroke color, exploded distance and stroke thickness as bindable
 * properties created through the shared charts binding helper. The color defaults to
 * DXColor.Default, and both float properties default to DefaultValues.DefaultFloat, which is -1.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts;
public class PieSeriesStyle : StyleBase {
    public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesStyle, Color>(nameof(Stroke), DXColor.Default);
    /// <summary>
    /// Like the thickness, the exploded distance starts at -1.
    /// </summary>
    public static readonly BindableProperty ExplodedDistanceProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesStyle, float>(nameof(ExplodedDistance), DefaultValues.DefaultFloat);
    public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesStyle, float>(nameof(StrokeThickness), DefaultValues.DefaultFloat);

    public Color Stroke {
        get => (Color)GetValue(StrokeProperty);
        set => SetValue(StrokeProperty, value);
    }
    public float ExplodedDistance {
        get => (float)GetValue(ExplodedDistanceProperty);
        set => SetValue(ExplodedDistanceProperty, value);
    }
    public float StrokeThickness {
        get => (float)GetValue(StrokeThicknessProperty);
        set => SetValue(StrokeThicknessProperty, value);
    }
}
