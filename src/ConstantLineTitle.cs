/*
 * Extends the title with an alignment that defaults to Near and a below-line flag that defaults to
 * false, each held as a one-way bindable property and read or written through its typed wrapper.
 */
namespace DevExpress.Maui.Charts {
    using Microsoft.Maui.Controls;
    public class ConstantLineTitle : TitleBase {
        public static readonly BindableProperty AlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineTitle, ConstantLineTitleAlignment>(nameof(Alignment), ConstantLineTitleAlignment.Near, BindingMode.OneWay);
        /// <summary>
        /// Until it is set, ShowBelowLine reads false, and the wrapper casts the stored object back
        /// to bool.
        /// </summary>
        public static readonly BindableProperty ShowBelowLineProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineTitle, bool>(nameof(ShowBelowLine), false, BindingMode.OneWay);
        public ConstantLineTitleAlignment Alignment {
            get { return (ConstantLineTitleAlignment)GetValue(AlignmentProperty); }
            set { SetValue(AlignmentProperty, value); }
        }
        public bool ShowBelowLine {
            get { return (bool)GetValue(ShowBelowLineProperty); }
            set { SetValue(ShowBelowLineProperty, value); }
        }
    }
}
