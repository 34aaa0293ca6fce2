/*
 * A hint behavior with two switches, ShowPointTooltip and ShowSeriesTooltip, both bindable
 * properties that stay true unless set.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class TooltipHintBehavior : HintBehavior {
        public static readonly BindableProperty ShowPointTooltipProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TooltipHintBehavior, bool>(
            "ShowPointTooltip", true);
        public static readonly BindableProperty ShowSeriesTooltipProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TooltipHintBehavior, bool>(
            "ShowSeriesTooltip", true);
        public bool ShowPointTooltip {
            get { return (bool)GetValue(ShowPointTooltipProperty); }
            set { SetValue(ShowPointTooltipProperty, value); }
        }
        public bool ShowSeriesTooltip {
            get { return (bool)GetValue(ShowSeriesTooltipProperty); }
            set { SetValue(ShowSeriesTooltipProperty, value); }
        }
    }
}
