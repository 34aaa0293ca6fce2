// Stand-in for the native chart engine (a renderer, not rebuilt here): the native axis ranges,
// constant lines and strips, plain objects that hold what the controllers give them.
using System;
using Microsoft.Maui.Graphics;

namespace DevExpress.Android.Charts {
    public abstract class RangeBase : ChartElement {
        public double SideMargin { get; set; } = -1;
        // Back to no bounds: the engine fits the range to the data again.
        public abstract void ResetRange();
        public abstract void ResetVisualRange();
    }
    // The bounds of each range kind; unset is the value that leaves a bound free.
    public abstract class RangeBase<T> : RangeBase {
        readonly T unset;
        protected RangeBase(T unset) {
            this.unset = unset;
            Min = Max = VisualMin = VisualMax = unset;
        }
        public T Min { get; set; }
        public T Max { get; set; }
        public T VisualMin { get; set; }
        public T VisualMax { get; set; }
        public override void ResetRange() {
            Min = Max = unset;
        }
        public override void ResetVisualRange() {
            VisualMin = VisualMax = unset;
        }
    }
    public class NumericRange : RangeBase<double> {
        public NumericRange() : base(double.NaN) { }
    }
    public class DateRange : RangeBase<DateTime> {
        public DateRange() : base(DateTime.MinValue) { }
    }
    public class QualitativeRange : RangeBase<string> {
        public QualitativeRange() : base(null) { }
    }
    public abstract class ConstantLineBase : ChartElement {
        public string LegendText { get; set; } = string.Empty;
        public bool ShowBehind { get; set; }
        public bool Visible { get; set; } = true;
        public bool VisibleInLegend { get; set; } = true;
        public ConstantLineTitle Title { get; set; }
        public ConstantLineStyle Style { get; set; }
    }
    public abstract class ConstantLineBase<T> : ConstantLineBase {
        public T AxisValue { get; set; }
    }
    public class NumericConstantLine : ConstantLineBase<double> {
        public NumericConstantLine() {
            AxisValue = 1;
        }
    }
    public class DateTimeConstantLine : ConstantLineBase<DateTime> {
    }
    public class QualitativeConstantLine : ConstantLineBase<string> {
        public QualitativeConstantLine() {
            AxisValue = string.Empty;
        }
    }
    public class ConstantLineTitle : TitleBase {
        public int Alignment { get; set; }
        public bool ShowBelowLine { get; set; }
    }
    public class ConstantLineStyle : ChartElement {
        public Color Stroke { get; set; }
        public float Thickness { get; set; } = -1;
        public float[] Dashes { get; set; }
    }
    public abstract class StripBase : ChartElement {
        public StripAxisLabel AxisLabel { get; set; }
        public StripStyle Style { get; set; }
        public string LegendText { get; set; }
        public bool MaxLimitEnabled { get; set; } = true;
        public bool MinLimitEnabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool VisibleInLegend { get; set; } = true;
    }
    public abstract class StripBase<T> : StripBase {
        public T MinLimit { get; set; }
        public T MaxLimit { get; set; }
    }
    public class NumericStrip : StripBase<double> {
        public NumericStrip() {
            MaxLimit = 1;
        }
    }
    public class DateTimeStrip : StripBase<DateTime> {
    }
    public class QualitativeStrip : StripBase<string> {
        public QualitativeStrip() {
            MinLimit = MaxLimit = string.Empty;
        }
    }
    public class StripAxisLabel : AxisLabelBase {
        public string Text { get; set; }
    }
    public class StripStyle : ChartElement {
        public Color Fill { get; set; }
    }
}
