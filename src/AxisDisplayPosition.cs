/*
 * Describes where a chart axis is drawn through a family of option objects. The concrete type
 * chosen is itself the setting, and only the Absolute and Relative kinds carry values. Near and
 * Far have no properties, so code that reads a position can tell them apart only by their type.
 */
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public abstract class AxisDisplayPositionBase : ChartElement {
        protected AxisDisplayPositionBase() {
        }
    }
    public class AxisDisplayPositionNear : AxisDisplayPositionBase {
        public AxisDisplayPositionNear() {
        }
    }
    public class AxisDisplayPositionFar : AxisDisplayPositionBase {
        public AxisDisplayPositionFar() {
        }
    }
    /// <summary>
    /// Places the axis by a single number, Value, which is 0.0 until it is set.
    /// </summary>
    public class AxisDisplayPositionAbsolute : AxisDisplayPositionBase {
        public static readonly BindableProperty ValueProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionAbsolute, double>(nameof(Value), 0.0, BindingMode.OneWay);
        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public AxisDisplayPositionAbsolute() {
        }
    }
    /// <summary>
    /// Places the axis at a point on another axis. NumericPosition, DateTimePosition and
    /// QualitativePosition all exist side by side. This class does not check which one suits
    /// RelativeAxis, and setting one does not clear the others.
    /// </summary>
    public class AxisDisplayPositionRelative : AxisDisplayPositionBase {
        public static readonly BindableProperty NumericPositionProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, double>(nameof(NumericPosition), 0.0, BindingMode.OneWay);
        public static readonly BindableProperty DateTimePositionProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, DateTime>(nameof(DateTimePosition), DateTime.MinValue, BindingMode.OneWay);
        public static readonly BindableProperty QualitativePositionProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, string>(nameof(QualitativePosition), null, BindingMode.OneWay);
        /// <summary>
        /// RelativeAxis defaults to null, as QualitativePosition does. The numeric and date
        /// positions start at 0.0 and DateTime.MinValue, so an unset one reads the same as one set
        /// to that value.
        /// </summary>
        public static readonly BindableProperty RelativeAxisProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, AxisBase>(nameof(RelativeAxis), null, BindingMode.OneWay);
        public double NumericPosition { get { return (double)GetValue(NumericPositionProperty); } set { SetValue(NumericPositionProperty, value); } }
        public DateTime DateTimePosition { get { return (DateTime)GetValue(DateTimePositionProperty); } set { SetValue(DateTimePositionProperty, value); } }
        public string QualitativePosition { get { return (string)GetValue(QualitativePositionProperty); } set { SetValue(QualitativePositionProperty, value); } }
        public AxisBase RelativeAxis { get { return (AxisBase)GetValue(RelativeAxisProperty); } set { SetValue(RelativeAxisProperty, value); } }
        public AxisDisplayPositionRelative() {
        }
    }
}
