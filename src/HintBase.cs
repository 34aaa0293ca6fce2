/*
 * Shared base for Hint and PieHint that adds two bindable properties: Enabled, which defaults to
 * true, and ShowMode, which defaults to HintShowMode.Default.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public abstract class HintBase : StyledElement {
        public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintBase, bool>(
            "Enabled", true);
        public static readonly BindableProperty ShowModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintBase, HintShowMode>(
            "ShowMode", HintShowMode.Default);
        public bool Enabled {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }
        public HintShowMode ShowMode {
            get { return (HintShowMode)GetValue(ShowModeProperty); }
            set { SetValue(ShowModeProperty, value); }
        }
        /// <summary>
        /// The constructor is protected, so instances exist only through subclasses.
        /// </summary>
        protected HintBase() { }
    }
}
