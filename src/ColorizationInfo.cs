/*
 * Holds plain data records that describe points passed to colorizers, plus the ColorStop element.
 * The base record carries point indexes. ColoredPointInfo adds the argument in numeric, date-time
 * and qualitative forms plus a value, and the stacked and weighted records extend it with stacked,
 * percent and weight figures. The range record branches off the base instead, carrying low and
 * high values. All setters are private, so values are fixed once the constructor runs.
 */
using DevExpress.Maui.Core.Internal;
using System;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
    public class ColoredPointInfoBase {
        /// <summary>
        /// The constructor stores the caller's array reference as given, so later changes made
        /// through that same array remain visible here.
        /// </summary>
        public int[] PointIndexes { private set; get; }

        public ColoredPointInfoBase(int[] pointIndexes) {
            this.PointIndexes = pointIndexes;
        }
    }
    public class ColoredPointInfo : ColoredPointInfoBase {
        public double NumericArgument { private set; get; }
        public DateTime DateTimeArgument { private set; get; }
        public string QualitativeArgument { private set; get; }
        public double Value { private set; get; }

        /// <summary>
        /// All three argument forms are stored side by side, and nothing here checks which one is
        /// meaningful for a given axis.
        /// </summary>
        public ColoredPointInfo(int[] pointIndexes, double numericArgument, DateTime dateTimeArgument, string qualitativeArgument, double value)
            : base(pointIndexes) {
            this.NumericArgument = numericArgument;
            this.DateTimeArgument = dateTimeArgument;
            this.QualitativeArgument = qualitativeArgument;
            this.Value = value;
        }
    }
    public class ColoredStackedPointInfo : ColoredPointInfo {
        public double StackedValue { get; private set; }
        public double ValueInPercent { get; private set; }

        /// <summary>
        /// The valuesInPercent parameter is stored in ValueInPercent; callers pass it last, after
        /// stackedValue.
        /// </summary>
        public ColoredStackedPointInfo(int[] pointIndexes, double numericArgument, DateTime dateTimeArgument, string qualitativeArgument, double value, double stackedValue, double valuesInPercent)
            : base(pointIndexes, numericArgument, dateTimeArgument, qualitativeArgument, value) {
            this.StackedValue = stackedValue;
            this.ValueInPercent = valuesInPercent;
        }
    }
    public class ColoredWeightedPointInfo : ColoredPointInfo {
        public double WeightPercent { get; private set; }

        public ColoredWeightedPointInfo(int[] pointIndexes, double numericArgument, DateTime dateTimeArgument, string qualitativeArgument, double value, double weightPercent)
            : base(pointIndexes, numericArgument, dateTimeArgument, qualitativeArgument, value) {
            this.WeightPercent = weightPercent;
        }
    }
    /// <summary>
    /// Derives from the base rather than ColoredPointInfo, so it has no single Value and names its
    /// numeric argument Argument instead of NumericArgument.
    /// </summary>
    public class ColoredRangePointInfo : ColoredPointInfoBase {
        public double Argument { get; private set; }
        public DateTime DateTimeArgument { get; private set; }
        public string QualitativeArgument { get; private set; }

        public double LowValue { get; private set; }
        public double HighValue { get; private set; }

        /// <summary>
        /// Low and high values are stored as passed, with no check that lowValue is at most
        /// highValue.
        /// </summary>
        public ColoredRangePointInfo(int[] pointIndexes, double argument, DateTime dateTimeArgument, string qualitativeArgument, double lowValue, double highValue)
            : base(pointIndexes) {
            this.Argument = argument;
            this.DateTimeArgument = dateTimeArgument;
            this.QualitativeArgument = qualitativeArgument;

            this.LowValue = lowValue;
            this.HighValue = highValue;
        }
    }

    public class ColorStop : ChartElement {
        /// <summary>
        /// Color defaults to DXColor.Default, and both bounds below start at 0.0, so a new stop has
        /// its bounds equal until they are set.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty ColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorStop, Color>(nameof(Color), DXColor.Default);
        public static readonly Microsoft.Maui.Controls.BindableProperty Value1Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorStop, double>(nameof(Value1), 0.0);
        public static readonly Microsoft.Maui.Controls.BindableProperty Value2Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorStop, double>(nameof(Value2), 0.0);

        public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }
        public double Value1 { get { return (double)GetValue(Value1Property); } set { SetValue(Value1Property, value); } }
        public double Value2 { get { return (double)GetValue(Value2Property); } set { SetValue(Value2Property, value); } }

        new internal static void Init(){}
    }
}
