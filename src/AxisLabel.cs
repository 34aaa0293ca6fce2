/*
 * Defines the bindable settings for axis labels. A shared base holds the style and visibility, and
 * the concrete label adds placement, text format, rotation, staggering and overlap handling.
 * Setting Style or ResolveOverlappingOptions hands the change to OnLogicalChildChanged, so those
 * two nested objects go through the logical-child callback. Plain values such as Angle and
 * Staggered are declared without a change callback.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public abstract class AxisLabelBase : StyledElement {
        public static readonly BindableProperty StyleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelBase, AxisLabelStyle>(nameof(Style), null, BindingMode.OneWay, propertyChanged: OnLogicalChildChanged);
        /// <summary>
        /// Labels are shown unless Visible is set to false.
        /// </summary>
        public static readonly BindableProperty VisibleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelBase, bool>(nameof(Visible), true, BindingMode.OneWay);
        public AxisLabelStyle Style { get { return (AxisLabelStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public bool Visible { get { return (bool)GetValue(VisibleProperty); } set { SetValue(VisibleProperty, value); } }
        protected AxisLabelBase() { }
    }
    public class AxisLabel : AxisLabelBase {
        public static readonly BindableProperty PositionProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, AxisLabelPosition>(nameof(Position), AxisLabelPosition.Outside, BindingMode.OneWay);
        /// <summary>
        /// TextFormat starts as null, which leaves the label format pattern unset until a string is
        /// given.
        /// </summary>
        public static readonly BindableProperty TextFormatProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, string>(nameof(TextFormat), null, BindingMode.OneWay);
        /// <summary>
        /// ResolveOverlappingOptions stays null until it is assigned, so callers must allow for
        /// there being no overlap options object. Its change callback runs on assignment, unlike
        /// the one for Staggered or Angle.
        /// </summary>
        public static readonly BindableProperty ResolveOverlappingOptionsProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, AxisLabelResolveOverlappingOptions>(nameof(ResolveOverlappingOptions), null, BindingMode.OneWay, propertyChanged: OnLogicalChildChanged);
        public static readonly BindableProperty StaggeredProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, bool>(nameof(Staggered), false, BindingMode.OneWay);
        /// <summary>
        /// Angle is a double starting at 0.0. This declaration passes no validation callback, so
        /// any value is stored as given, including a negative one or one beyond a full turn.
        /// </summary>
        public static readonly BindableProperty AngleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, double>(nameof(Angle), 0.0, BindingMode.OneWay);
        public AxisLabelPosition Position { get { return (AxisLabelPosition)GetValue(PositionProperty); } set { SetValue(PositionProperty, value); } }
        public string TextFormat { get { return (string)GetValue(TextFormatProperty); } set { SetValue(TextFormatProperty, value); } }
        public AxisLabelResolveOverlappingOptions ResolveOverlappingOptions { get { return (AxisLabelResolveOverlappingOptions)GetValue(ResolveOverlappingOptionsProperty); } set { SetValue(ResolveOverlappingOptionsProperty, value); } }
        public bool Staggered { get { return (bool)GetValue(StaggeredProperty); } set { SetValue(StaggeredProperty, value); } }
        public double Angle { get { return (double)GetValue(AngleProperty); } set { SetValue(AngleProperty, value); } }
        internal static void Init() { }
        public AxisLabel() {
        }
    }
}
