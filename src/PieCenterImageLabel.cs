/*
 * Image label for the center of a pie chart. The class has no access modifier, so it is internal
 * to its assembly. It holds an Image, a ContentRatio defaulting to 0.7 and a ScaleType defaulting
 * to CenterInside. None of these properties is registered with a change callback.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
class PieCenterImageLabel : PieCenterLabel {
    /// <summary>
    /// Defaults to null, so the getter returns null until an Image is assigned.
    /// </summary>
    public static readonly BindableProperty ImageProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, Image>("Image", default(Image));
    public Image Image {
        get { return (Image)GetValue(ImageProperty); }
        set { SetValue(ImageProperty, value); }
    }
    public static readonly BindableProperty ContentRatioProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, float>("ContentRatio", 0.7f);
    public float ContentRatio {
        get { return (float)GetValue(ContentRatioProperty); }
        set { SetValue(ContentRatioProperty, value); }
    }
    public static readonly BindableProperty ScaleTypeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, PieCenterImageLabelScaleType>("ScaleType", PieCenterImageLabelScaleType.CenterInside);
    public PieCenterImageLabelScaleType ScaleType {
        get { return (PieCenterImageLabelScaleType)GetValue(ScaleTypeProperty); }
        set { SetValue(ScaleTypeProperty, value); }
    }
}
