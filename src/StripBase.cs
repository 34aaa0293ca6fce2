/*
 * Holds the settings the strip types share: visibility on the chart and in the legend, legend
 * text, a style, an axis label, and flags that turn the minimum and maximum limits on or off. Each
 * setting is a one-way bindable property with a typed wrapper. The subclasses add the limit values
 * in their own type (double, DateTime or string). Style and AxisLabel hold element objects, and
 * unlike the other properties they pass OnLogicalChildChanged as their change callback.
 */
namespace DevExpress.Maui.Charts {
    using Microsoft.Maui.Controls;
    public class StripBase : StyledElement {
        /// <summary>
        /// AxisLabel and Style both start as null, and replacing either object runs
        /// OnLogicalChildChanged with the old and new values.
        /// </summary>
        public static readonly BindableProperty AxisLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, StripAxisLabel>(nameof(AxisLabel), default(StripAxisLabel), BindingMode.OneWay, propertyChanged: OnLogicalChildChanged);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, StripStyle>(nameof(Style), default(StripStyle), BindingMode.OneWay, propertyChanged: OnLogicalChildChanged);
        public static readonly BindableProperty LegendTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, string>(nameof(LegendText), default(string), BindingMode.OneWay);
        /// <summary>
        /// Both limit flags start true and are stored apart from the limit values, so turning a
        /// flag off leaves its limit value unchanged.
        /// </summary>
        public static readonly BindableProperty MaxLimitEnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(nameof(MaxLimitEnabled), true, BindingMode.OneWay);
        public static readonly BindableProperty MinLimitEnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(nameof(MinLimitEnabled), true, BindingMode.OneWay);
        /// <summary>
        /// Visible and VisibleInLegend are independent flags, and both are true by default.
        /// </summary>
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(nameof(Visible), true, BindingMode.OneWay);
        public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(nameof(VisibleInLegend), true, BindingMode.OneWay);
        public StripAxisLabel AxisLabel {
            get { return (StripAxisLabel)GetValue(AxisLabelProperty); }
            set { SetValue(AxisLabelProperty, value); }
        }
        public StripStyle Style {
            get { return (StripStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public string LegendText {
            get { return (string)GetValue(LegendTextProperty); }
            set { SetValue(LegendTextProperty, value); }
        }
        public bool MaxLimitEnabled {
            get { return (bool)GetValue(MaxLimitEnabledProperty); }
            set { SetValue(MaxLimitEnabledProperty, value); }
        }
        public bool MinLimitEnabled {
            get { return (bool)GetValue(MinLimitEnabledProperty); }
            set { SetValue(MinLimitEnabledProperty, value); }
        }
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
        public bool VisibleInLegend {
            get { return (bool)GetValue(VisibleInLegendProperty); }
            set { SetValue(VisibleInLegendProperty, value); }
        }
    }
}
