/*
 * Gives a strip category bounds as two one-way bindable strings, next to the limit enable flags
 * from StripBase.
 */
namespace DevExpress.Maui.Charts {
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Graphics;
    public class QualitativeStrip : StripBase {
        /// <summary>
        /// These limits default to string.Empty, while QualitativeRange's bounds default to null,
        /// so a null check will not detect an unset limit here.
        /// </summary>
        public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeStrip, string>(nameof(MaxLimit), string.Empty, BindingMode.OneWay);
        public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeStrip, string>(nameof(MinLimit), string.Empty, BindingMode.OneWay);
        public string MaxLimit {
            get { return (string)GetValue(MaxLimitProperty); }
            set { SetValue(MaxLimitProperty, value); }
        }
        public string MinLimit {
            get { return (string)GetValue(MinLimitProperty); }
            set { SetValue(MinLimitProperty, value); }
        }
    }
}
