/*
 * Declares a marker's fill, stroke color and stroke thickness as bindable properties created
 * through the shared charts binding helper. Both colors default to DXColor.Default, and the
 * thickness defaults to DefaultValues.DefaultFloat, which is -1.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts;
public class MarkerStyle : StyleBase {
    public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerStyle, Color>(nameof(Fill), DXColor.Default);
    public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerStyle, Color>(nameof(Stroke), DXColor.Default);
    /// <summary>
    /// A thickness of -1 is the default, the same value used for the other float style properties.
    /// </summary>
    public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerStyle, float>(nameof(StrokeThickness), DefaultValues.DefaultFloat);

    public Color Fill {
        get => (Color)GetValue(FillProperty);
        set => SetValue(FillProperty, value);
    }
    public Color Stroke {
        get => (Color)GetValue(StrokeProperty);
        set => SetValue(StrokeProperty, value);
    }
    public float StrokeThickness {
        get => (float)GetValue(StrokeThicknessProperty);
        set => SetValue(StrokeThicknessProperty, value);
    }
}
