/*
 * Gives a strip date-and-time bounds, pairing the limit enable flags from StripBase with two
 * DateTime values held as one-way bindable properties.
 */
namespace DevExpress.Maui.Charts {
    using System;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Graphics;
    public class DateTimeStrip : StripBase {
        /// <summary>
        /// Both limits default to DateTime.MinValue, so until one is set, a strip's minimum and
        /// maximum are equal.
        /// </summary>
        public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeStrip, DateTime>(nameof(MaxLimit), default(DateTime), BindingMode.OneWay);
        public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeStrip, DateTime>(nameof(MinLimit), default(DateTime), BindingMode.OneWay);
        public DateTime MaxLimit {
            get { return (DateTime)GetValue(MaxLimitProperty); }
            set { SetValue(MaxLimitProperty, value); }
        }
        public DateTime MinLimit {
            get { return (DateTime)GetValue(MinLimitProperty); }
            set { SetValue(MinLimitProperty, value); }
        }
    }
}
