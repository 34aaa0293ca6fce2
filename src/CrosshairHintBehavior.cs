/*
 * Declares the settings of a crosshair-style hint behavior as bindable properties. Each is created
 * through ChartsBindingUtils.ChartsInstance.CreateBindableProperty with its owner type, value
 * type, name and default. Each is exposed by a CLR property that casts the result of GetValue and
 * forwards assignments to SetValue. The class declares no fields of its own, so all state lives in
 * the property store reached through GetValue and SetValue. Initializer.Init calls the static Init
 * method along with those of the other chart types.
 */
namespace DevExpress.Maui.Charts {
    public class CrosshairHintBehavior : HintBehavior {
        /// <summary>
        /// Pattern for the group header text, which is "{A}" until it is set.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty GroupHeaderTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, string>(
            "GroupHeaderTextPattern", "{A}");
        /// <summary>
        /// Unlike the value-type settings, this one is registered with BindingMode.OneWay and the
        /// OnLogicalChildChanged callback. Its value is a CrosshairLabelPositionBase, itself a
        /// ChartElement, and it defaults to null, so no label position object exists until one is
        /// assigned.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty LabelPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, CrosshairLabelPositionBase>(
            "LabelPosition", null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);
        /// <summary>
        /// Defaults to 2, and the registration passes no validation argument.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MaxSeriesCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, int>(
            "MaxSeriesCount", 2);
        /// <summary>
        /// This and the five Boolean toggles that follow all default to true.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty ArgumentLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(
            "ArgumentLabelVisible", true);
        public static readonly Microsoft.Maui.Controls.BindableProperty ArgumentLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(
            "ArgumentLineVisible", true);
        public static readonly Microsoft.Maui.Controls.BindableProperty GroupHeaderVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(
            "GroupHeaderVisible", true);
        public static readonly Microsoft.Maui.Controls.BindableProperty HighlightPointProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(
            "HighlightPoint", true);
        public static readonly Microsoft.Maui.Controls.BindableProperty ValueLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(
            "ValueLabelVisible", true);
        public static readonly Microsoft.Maui.Controls.BindableProperty ValueLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(
            "ValueLineVisible", true);
        /// <summary>
        /// The body is empty; Initializer.Init calls it together with the Init methods of the other
        /// chart types.
        /// </summary>
        internal static void Init() {
        }
        public string GroupHeaderTextPattern {
            get { return (string)GetValue(GroupHeaderTextPatternProperty); }
            set { SetValue(GroupHeaderTextPatternProperty, value); }
        }
        public CrosshairLabelPositionBase LabelPosition {
            get { return (CrosshairLabelPositionBase)GetValue(LabelPositionProperty); }
            set { SetValue(LabelPositionProperty, value); }
        }
        public int MaxSeriesCount {
            // The cast unboxes the stored value, which relies on the property being registered
            // with type int, as it is above.
            get { return (int)GetValue(MaxSeriesCountProperty); }
            set { SetValue(MaxSeriesCountProperty, value); }
        }
        public bool ArgumentLabelVisible {
            get { return (bool)GetValue(ArgumentLabelVisibleProperty); }
            set { SetValue(ArgumentLabelVisibleProperty, value); }
        }
        public bool ArgumentLineVisible {
            get { return (bool)GetValue(ArgumentLineVisibleProperty); }
            set { SetValue(ArgumentLineVisibleProperty, value); }
        }
        public bool GroupHeaderVisible {
            get { return (bool)GetValue(GroupHeaderVisibleProperty); }
            set { SetValue(GroupHeaderVisibleProperty, value); }
        }
        public bool HighlightPoint {
            get { return (bool)GetValue(HighlightPointProperty); }
            set { SetValue(HighlightPointProperty, value); }
        }
        public bool ValueLabelVisible {
            get { return (bool)GetValue(ValueLabelVisibleProperty); }
            set { SetValue(ValueLabelVisibleProperty, value); }
        }
        public bool ValueLineVisible {
            get { return (bool)GetValue(ValueLineVisibleProperty); }
            set { SetValue(ValueLineVisibleProperty, value); }
        }
    }
}
