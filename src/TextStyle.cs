/*
 * Declares a text color and size as bindable properties created through the shared charts binding
 * helper. The color defaults to DXColor.Default and the size to -1.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts;
public class TextStyle : StyleBase {
    /// <summary>
    /// Inside this class, nameof(Color) names the property, so the bindable property is registered
    /// as "Color".
    /// </summary>
    public static readonly BindableProperty ColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TextStyle, Color>(nameof(Color), DXColor.Default);
    public static readonly BindableProperty SizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TextStyle, float>(nameof(Size), DefaultValues.DefaultFloat);

    public Color Color {
        get => (Color)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }
    public float Size {
        get => (float)GetValue(SizeProperty);
        set => SetValue(SizeProperty, value);
    }
}
