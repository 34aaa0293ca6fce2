/*
 * Holds label settings for bar series. An abstract base adds a Style and a Behavior choice of Cut
 * or Moving, with Moving as the default. BarSeriesLabel adds a Position that defaults to Outside,
 * and StackedBarSeriesLabel inherits all of these unchanged.
 */
namespace DevExpress.Maui.Charts {
    public abstract class BarSeriesLabelBase : SeriesLabel {
        public enum BarSeriesLabelBehavior { Cut, Moving }

        /// <summary>
        /// The style is null by default, and a change to it is passed to OnLogicalChildChanged, so
        /// an assigned style object is reported to that handler.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabelBase, SeriesLabelStyle>(nameof(Style), null, Microsoft.Maui.Controls.BindingMode.OneWay, null, OnLogicalChildChanged);
        public static readonly Microsoft.Maui.Controls.BindableProperty BehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabelBase, BarSeriesLabelBehavior>(nameof(Behavior), BarSeriesLabelBehavior.Moving);
        public SeriesLabelStyle Style { get { return (SeriesLabelStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public BarSeriesLabelBase.BarSeriesLabelBehavior Behavior { get { return (BarSeriesLabelBase.BarSeriesLabelBehavior)GetValue(BehaviorProperty); } set { SetValue(BehaviorProperty, value); } }

        /// <summary>
        /// The protected constructor, together with the abstract modifier, means only derived label
        /// types can be created.
        /// </summary>
        protected BarSeriesLabelBase() { }
    }
    public class BarSeriesLabel : BarSeriesLabelBase {
        public static readonly Microsoft.Maui.Controls.BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabel, BarSeriesLabelPosition>(nameof(Position), BarSeriesLabelPosition.Outside);
        public BarSeriesLabelPosition Position { get { return (BarSeriesLabelPosition)GetValue(PositionProperty); } set { SetValue(PositionProperty, value); } }
    }
    public class StackedBarSeriesLabel : BarSeriesLabel {
    }
}
