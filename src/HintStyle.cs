/*
 * Defines two hint style classes: HintStyleBase adds background, padding, marker size and text
 * indent to the inherited text settings, and HintStyle extends it with separate line styles for
 * the argument and value axes plus an item indent. Each setting is a bindable property whose
 * accessor reads and writes through GetValue and SetValue, so values set in code, styles or
 * bindings all land in the same store.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
    public class HintStyleBase : TextElementStyleBase {
        /// <summary>
        /// Marked new to hide the inherited member of the same name, so code going through
        /// HintStyleBase reads and writes this registration, whose owner is HintStyleBase.
        /// </summary>
        public static new readonly BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, Color>(nameof(BackgroundColor), DXColor.Default);
        /// <summary>
        /// The type is fully qualified because inside this class the bare name Padding refers to
        /// the property declared below.
        /// </summary>
        public static readonly BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, Padding>(nameof(Padding), DevExpress.Maui.Charts.Padding.Empty);
        public static readonly BindableProperty MarkerSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, int>(nameof(MarkerSize), DefaultValues.DefaultInt);
        public static readonly BindableProperty TextIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, int>(nameof(TextIndent), DefaultValues.DefaultInt);
        
        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public Padding Padding {
            get { return (Padding)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
        public int MarkerSize {
            get { return (int)GetValue(MarkerSizeProperty); }
            set { SetValue(MarkerSizeProperty, value); }
        }
        public int TextIndent {
            get { return (int)GetValue(TextIndentProperty); }
            set { SetValue(TextIndentProperty, value); }
        }
    }
    public class HintStyle : HintStyleBase {
        internal static new void Init() { }
        /// <summary>
        /// Both crosshair line styles default to null, so nothing is there until a
        /// CrosshairLineStyle object is assigned, and code reading them must allow for null.
        /// </summary>
        public static readonly BindableProperty ArgumentLineStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyle, CrosshairLineStyle>(nameof(ArgumentLineStyle), null);
        public static readonly BindableProperty ValueLineStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyle, CrosshairLineStyle>(nameof(ValueLineStyle), null);
        public static readonly BindableProperty ItemsIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyle, int>(nameof(ItemsIndent), DefaultValues.DefaultInt);
       
        public CrosshairLineStyle ArgumentLineStyle {
            get { return (CrosshairLineStyle)GetValue(ArgumentLineStyleProperty); }
            set { SetValue(ArgumentLineStyleProperty, value); }
        }
        public CrosshairLineStyle ValueLineStyle {
            get { return (CrosshairLineStyle)GetValue(ValueLineStyleProperty); }
            set { SetValue(ValueLineStyleProperty, value); }
        }
        public int ItemsIndent {
            get { return (int)GetValue(ItemsIndentProperty); }
            set { SetValue(ItemsIndentProperty, value); }
        }
    }
}
