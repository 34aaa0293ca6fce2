/*
 * Holds a range over category values as strings, with a whole pair (Min, Max) and a visual pair
 * (VisualMin, VisualMax), each a one-way bindable property that defaults to null. The two
 * overrides of RangeBase hooks each clear one pair back to null. Resetting the visual bounds
 * leaves the whole bounds in place, and resetting the whole bounds leaves the visual bounds in
 * place.
 */
namespace DevExpress.Maui.Charts {
    using Microsoft.Maui.Controls;
    public class QualitativeRange : RangeBase {
        internal static void Init() {
        }
        public static readonly BindableProperty MaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(nameof(Max), default(string), BindingMode.OneWay);
        public static readonly BindableProperty MinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(nameof(Min), default(string), BindingMode.OneWay);
        public static readonly BindableProperty VisualMaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(nameof(VisualMax), default(string), BindingMode.OneWay);
        public static readonly BindableProperty VisualMinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(nameof(VisualMin), default(string), BindingMode.OneWay);
        public string Max {
            get { return (string)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }
        public string Min {
            get { return (string)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }
        public string VisualMax {
            get { return (string)GetValue(VisualMaxProperty); }
            set { SetValue(VisualMaxProperty, value); }
        }
        public string VisualMin {
            get { return (string)GetValue(VisualMinProperty); }
            set { SetValue(VisualMinProperty, value); }
        }
        /// <summary>
        /// Assigning null stores a local null rather than clearing the value, but the registered
        /// default is also null, so the getters read null either way.
        /// </summary>
        protected override void ResetWholeMinMaxValues() {
            Min = null;
            Max = null;
        }
        protected override void ResetVisualMinMaxValues() {
            VisualMin = null;
            VisualMax = null;
        }
    }
}
