/*
 * A crosshair label position that places the label by a horizontal and a vertical alignment, both
 * stored as bindable properties.
 */
namespace DevExpress.Maui.Charts {
    public class StaticCrosshairLabelPosition : CrosshairLabelPositionBase {
        /// <summary>
        /// With neither property set, the alignments are Right and Top.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty HorizontalAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StaticCrosshairLabelPosition, LabelPositionHorizontalAlignment>(
            "HorizontalAlignment", LabelPositionHorizontalAlignment.Right);
        public static readonly Microsoft.Maui.Controls.BindableProperty VerticalAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StaticCrosshairLabelPosition, LabelPositionVerticalAlignment>(
            "VerticalAlignment", LabelPositionVerticalAlignment.Top);
        public LabelPositionHorizontalAlignment HorizontalAlignment {
            get { return (LabelPositionHorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
            set { SetValue(HorizontalAlignmentProperty, value); }
        }
        public LabelPositionVerticalAlignment VerticalAlignment {
            get { return (LabelPositionVerticalAlignment)GetValue(VerticalAlignmentProperty); }
            set { SetValue(VerticalAlignmentProperty, value); }
        }
    }
}
