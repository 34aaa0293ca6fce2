/*
 * Gives a strip numeric bounds as two one-way bindable doubles, MinLimit and MaxLimit, alongside
 * the limit enable flags inherited from StripBase.
 */
namespace DevExpress.Maui.Charts {
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Graphics;
    public class NumericStrip : StripBase {
        /// <summary>
        /// The defaults span 0 to 1, and the setters pass any double through as given, so nothing
        /// here keeps MinLimit below MaxLimit.
        /// </summary>
        public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericStrip, double>(nameof(MaxLimit), 1d, BindingMode.OneWay);
        public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericStrip, double>(nameof(MinLimit), 0d, BindingMode.OneWay);
        public double MaxLimit {
            get { return (double)GetValue(MaxLimitProperty); }
            set { SetValue(MaxLimitProperty, value); }
        }
        public double MinLimit {
            get { return (double)GetValue(MinLimitProperty); }
            set { SetValue(MinLimitProperty, value); }
        }
    }
}
