/*
 * A date-time X axis that adds range, grid, measure-unit, aggregation and label-format settings
 * specific to dates on top of AxisX. Its constant lines and strips are read-only collections that
 * each instance creates in its constructor. Its label-format options are a replaceable nested
 * object whose changes go through the logical-child callback.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class DateTimeAxisX : AxisX {
        /// <summary>
        /// Hides the base RangeProperty with one typed as DateRange. Code that holds this axis as
        /// an AxisX reads and writes the base Range instead, and the two are separate bindable
        /// properties with separate values.
        /// </summary>
        public static new readonly BindableProperty RangeProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateRange>(nameof(Range), null, BindingMode.OneWay);
        /// <summary>
        /// The default is written with the full namespace so that it names the AggregationType enum
        /// rather than the property of the same name on this class.
        /// </summary>
        public static readonly BindableProperty AggregationTypeProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, AggregationType>(nameof(AggregationType), DevExpress.Maui.Charts.AggregationType.Average, BindingMode.OneWay);
        public static readonly BindableProperty GridAlignmentProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeMeasureUnit>(nameof(GridAlignment), DateTimeMeasureUnit.Default, BindingMode.OneWay);
        /// <summary>
        /// GridOffset and GridSpacing default to 0 and are declared without a validation callback,
        /// so negative values are stored as given.
        /// </summary>
        public static readonly BindableProperty GridOffsetProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, int>(nameof(GridOffset), 0, BindingMode.OneWay);
        public static readonly BindableProperty GridSpacingProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, int>(nameof(GridSpacing), 0, BindingMode.OneWay);
        public static readonly BindableProperty MeasureUnitProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeMeasureUnit>(nameof(MeasureUnit), DateTimeMeasureUnit.Default, BindingMode.OneWay);
        /// <summary>
        /// Both keys are private, so ConstantLines and Strips have no setter. Callers edit the
        /// collections the constructor created rather than swapping them for new ones.
        /// </summary>
        static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<DateTimeAxisX, DateTimeConstantLineCollection>(nameof(ConstantLines), null, BindingMode.OneWay);
        static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<DateTimeAxisX, DateTimeStripCollection>(nameof(Strips), null, BindingMode.OneWay);
        public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
        public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
        public static readonly BindableProperty EmptyRangesVisibleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, bool>(nameof(EmptyRangesVisible), true, BindingMode.OneWay);
        /// <summary>
        /// LabelFormatAutoReplaceOptions reads as null until an options object is assigned. Each
        /// assignment goes through OnLogicalChildChanged.
        /// </summary>
        public static readonly BindableProperty LabelFormatAutoReplaceOptionsProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, AxisLabelFormatAutoReplaceOptions>(nameof(LabelFormatAutoReplaceOptions), null, BindingMode.OneWay, propertyChanged: OnLogicalChildChanged);
        internal static new void Init() { }
        /// <summary>
        /// The read-only keys allow no writer outside this class, so the collections have to be
        /// stored here. Without these two calls, ConstantLines and Strips would return null.
        /// </summary>
        public DateTimeAxisX() {
            SetValue(ConstantLinesPropertyKey, new DateTimeConstantLineCollection());
            SetValue(StripsPropertyKey, new DateTimeStripCollection());
        }
        public DateTimeConstantLineCollection ConstantLines { get { return (DateTimeConstantLineCollection)GetValue(ConstantLinesProperty); } }
        public DateTimeStripCollection Strips { get { return (DateTimeStripCollection)GetValue(StripsProperty); } }
        public AggregationType AggregationType { get { return (AggregationType)GetValue(AggregationTypeProperty); } set { SetValue(AggregationTypeProperty, value); } }
        public DateTimeMeasureUnit GridAlignment { get { return (DateTimeMeasureUnit)GetValue(GridAlignmentProperty); } set { SetValue(GridAlignmentProperty, value); } }
        public int GridOffset { get { return (int)GetValue(GridOffsetProperty); } set { SetValue(GridOffsetProperty, value); } }
        public int GridSpacing { get { return (int)GetValue(GridSpacingProperty); } set { SetValue(GridSpacingProperty, value); } }
        public DateTimeMeasureUnit MeasureUnit { get { return (DateTimeMeasureUnit)GetValue(MeasureUnitProperty); } set { SetValue(MeasureUnitProperty, value); } }
        public new DateRange Range { get { return (DateRange)GetValue(RangeProperty); } set { SetValue(RangeProperty, value); } }
        public bool EmptyRangesVisible { get { return (bool)GetValue(EmptyRangesVisibleProperty); } set { SetValue(EmptyRangesVisibleProperty, value); } }
        public AxisLabelFormatAutoReplaceOptions LabelFormatAutoReplaceOptions {
            get { return (AxisLabelFormatAutoReplaceOptions)GetValue(LabelFormatAutoReplaceOptionsProperty); }
            set { SetValue(LabelFormatAutoReplaceOptionsProperty, value); }
        }
    }
}
