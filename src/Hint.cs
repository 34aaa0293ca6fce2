/*
 * A chart hint that pairs a HintBehavior, such as a CrosshairHintBehavior or a
 * TooltipHintBehavior, with a HintStyle, on top of the Enabled and ShowMode settings it inherits
 * from HintBase.
 */
namespace DevExpress.Maui.Charts {
    public class Hint : HintBase {
        public static readonly Microsoft.Maui.Controls.BindableProperty BehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Hint, HintBehavior>(
            "Behavior", null);
        /// <summary>
        /// Only Style is registered with OneWay mode and the OnLogicalChildChanged callback;
        /// Behavior uses the plain registration with a null default.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Hint, HintStyle>(
            "Style", null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);
        public HintBehavior Behavior {
            get { return (HintBehavior)GetValue(BehaviorProperty); }
            set { SetValue(BehaviorProperty, value); }
        }
        public HintStyle Style {
            get { return (HintStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
