/*
 * Adds an alignment setting to the title properties inherited from TitleBase, held as a one-way
 * bindable property that defaults to Center.
 */
namespace DevExpress.Maui.Charts {
    using Microsoft.Maui.Controls;
    public class AxisTitle : TitleBase {
        public static readonly BindableProperty AlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisTitle, AxisTitleAlignment>(nameof(Alignment), AxisTitleAlignment.Center, BindingMode.OneWay);
        public AxisTitleAlignment Alignment {
            get { return (AxisTitleAlignment)GetValue(AlignmentProperty); }
            set { SetValue(AlignmentProperty, value); }
        }
    }
}
