/*
 * Holds one bindable fill colour, defaulting to DXColor.Default; BindableProperty is fully
 * qualified because Microsoft.Maui.Controls is not imported here.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;
namespace DevExpress.Maui.Charts {
    public class StripStyle : StyleBase {
        public static readonly Microsoft.Maui.Controls.BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripStyle, Color>(nameof(Fill), DXColor.Default);
        public Color Fill {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
    }
}
