/*
 * Holds the text, visibility and style shared by chart titles, including axis and constant-line
 * titles, each as a one-way bindable property with a typed wrapper. Style holds an element object
 * and is the only one of these properties that passes OnLogicalChildChanged as its change
 * callback.
 */
namespace DevExpress.Maui.Charts {
    using Microsoft.Maui.Controls;
    public class TitleBase : StyledElement {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, TitleStyle>(nameof(Style), default(TitleStyle), BindingMode.OneWay, propertyChanged: OnLogicalChildChanged);
        /// <summary>
        /// Text starts as null while Visible starts true, so a new title is visible but has no
        /// text.
        /// </summary>
        public static readonly BindableProperty TextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, string>(nameof(Text), default(string), BindingMode.OneWay);
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, bool>(nameof(Visible), true, BindingMode.OneWay);
        public TitleStyle Style {
            get { return (TitleStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
    }
}
