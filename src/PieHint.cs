/*
 * A pie chart hint whose only own setting is a PieHintStyle, registered with OneWay mode and the
 * OnLogicalChildChanged callback; Enabled and ShowMode come from HintBase.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class PieHint : HintBase {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieHint, PieHintStyle>(
            "Style", null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);
        public PieHintStyle Style {
            get { return (PieHintStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
