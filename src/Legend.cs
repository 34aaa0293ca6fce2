/*
 * Declares the chart legend as a StyledElement whose placement, orientation, style and visibility
 * are bindable properties. A new legend is visible, uses the BottomOutside vertical position, is
 * centered horizontally and orders items LeftToRight. Style alone has no set default and is tied
 * to OnLogicalChildChanged.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
    /// <summary>
    /// Names used when registering the five properties below, each spelled like its wrapper
    /// property.
    /// </summary>
    internal static class LegendStrings {
        public const string VerticalPosition = "VerticalPosition"; 
        public const string HorizontalPosition = "HorizontalPosition";
        public const string Orientation = "Orientation";
        public const string Style = "Style";
        public const string Visible = "Visible";
    }
    public class Legend : StyledElement {
        /// <summary>
        /// Hides an inherited static Init, and the body is empty, so calling it through Legend does
        /// nothing here.
        /// </summary>
        internal static new void Init() {
        }
    
    public LegendVerticalPosition VerticalPosition {
      get { return (LegendVerticalPosition)GetValue(VerticalPositionProperty); }
      set { SetValue(VerticalPositionProperty, value); }
        }
    
    public LegendHorizontalPosition HorizontalPosition {
      get { return (LegendHorizontalPosition)GetValue(HorizontalPositionProperty); }
      set { SetValue(HorizontalPositionProperty, value); }
        }
    
    public LegendOrientation Orientation {
      get { return (LegendOrientation)GetValue(OrientationProperty); }
      set { SetValue(OrientationProperty, value); }
        }
    
    public LegendStyle Style {
      get { return (LegendStyle)GetValue(StyleProperty); }
      set { SetValue(StyleProperty, value); }
        }
    
    public bool Visible {
      get { return (bool)GetValue(VisibleProperty); }
      set { SetValue(VisibleProperty, value); }
        }
    
        /// <summary>
        /// Vertical and horizontal position are separate properties, so setting one leaves the
        /// other at its own default. For example, changing only VerticalPosition keeps
        /// HorizontalPosition at Center.
        /// </summary>
        public static readonly BindableProperty VerticalPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendVerticalPosition>(LegendStrings.VerticalPosition, LegendVerticalPosition.BottomOutside);
        public static readonly BindableProperty HorizontalPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendHorizontalPosition>(LegendStrings.HorizontalPosition, LegendHorizontalPosition.Center);
        public static readonly BindableProperty OrientationProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendOrientation>(LegendStrings.Orientation, LegendOrientation.LeftToRight);
        /// <summary>
        /// Replacing the style passes the old and new LegendStyle to OnLogicalChildChanged.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendStyle>(LegendStrings.Style, propertyChanged:ChartElementBase.OnLogicalChildChanged);
        /// <summary>
        /// Defaults to true, so a new legend is shown until Visible is set to false.
        /// </summary>
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, bool>(LegendStrings.Visible, true);
}
}
