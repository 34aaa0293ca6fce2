/*
 * Holds two bindable colour settings, a label background and a stroke, on top of the text settings
 * inherited from TextElementStyleBase; both read back as DXColor.Default until set.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
    public class CrosshairLineStyle : TextElementStyleBase {
        /// <summary>
        /// Empty, and marked new so a call made through this type runs this body instead of any
        /// inherited Init.
        /// </summary>
        internal static new void Init() { }
        public static readonly BindableProperty LabelBackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairLineStyle, Color>(nameof(LabelBackgroundColor), DXColor.Default);
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairLineStyle, Color>(nameof(Stroke), DXColor.Default);

        public Color LabelBackgroundColor {
            get { return (Color)GetValue(LabelBackgroundColorProperty); }
            set { SetValue(LabelBackgroundColorProperty, value); }
        }
        public Color Stroke {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }
    }
}
