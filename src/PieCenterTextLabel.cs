/*
 * Text label for the center of a pie chart that stores a text pattern, a content ratio, an
 * auto-size flag and a style as bindable properties. Only Style is registered with
 * ChartElementBase.OnLogicalChildChanged.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class PieCenterTextLabel : PieCenterLabel {
    internal static void Init() { }
    /// <summary>
    /// The default pattern holds two placeholders separated by a newline character.
    /// </summary>
    public static readonly BindableProperty TextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, string>("TextPattern", "{S}\n{TV}");
    public string TextPattern {
        get { return (string)GetValue(TextPatternProperty); }
        set { SetValue(TextPatternProperty, value); }
    }
    /// <summary>
    /// Has the same 0.7 default as PieCenterImageLabel.ContentRatio but is a separate property, so
    /// each label type is configured on its own.
    /// </summary>
    public static readonly BindableProperty ContentRatioProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, float>("ContentRatio", 0.7f);
    public float ContentRatio {
        get { return (float)GetValue(ContentRatioProperty); }
        set { SetValue(ContentRatioProperty, value); }
    }
    /// <summary>
    /// Defaults to true.
    /// </summary>
    public static readonly BindableProperty AutoSizeTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, bool>("AutoSizeText", true);
    public bool AutoSizeText {
        get { return (bool)GetValue(AutoSizeTextProperty); }
        set { SetValue(AutoSizeTextProperty, value); }
    }
    public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, PieCenterTextLabelStyle>("Style", default(PieCenterTextLabelStyle), ChartElementBase.OnLogicalChildChanged);
    public PieCenterTextLabelStyle Style {
        get { return (PieCenterTextLabelStyle)GetValue(StyleProperty); }
        set { SetValue(StyleProperty, value); }
    }
}
