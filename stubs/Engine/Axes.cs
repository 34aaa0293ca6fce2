// Stand-in for the native chart engine (a renderer, not rebuilt here): the native axes and their
// parts, plain objects that hold what the axis controllers give them.
namespace DevExpress.Android.Charts {
    public interface IAxisLabelTextFormatter {
        string Format(object value);
    }
    public abstract class AxisBase : ChartElement {
        public AxisHintOptions HintOptions { get; set; }
        public AxisLabel Label { get; set; }
        public IAxisLabelTextFormatter LabelTextFormatter { get; set; }
        public AxisStyle Style { get; set; }
        public AxisTitle Title { get; set; }
        public bool Visible { get; set; } = true;
        public ChartSynchronizer Synchronizer { get; set; }
        public AxisLayout Layout { get; set; }
        public AxisDisplayPositionBase DisplayPosition { get; set; }
    }
    public abstract class AxisX : AxisBase {
    }
    public class NumericAxisX : AxisX {
    }
    public class DateTimeAxisX : AxisX {
    }
    public class QualitativeAxisX : AxisX {
    }
    public class NumericAxisY : AxisBase {
    }
    public class AxisHintOptions : ChartElement {
    }
    public class AxisLabel : ChartElement {
    }
    public class AxisStyle : ChartElement {
    }
    public class AxisTitle : ChartElement {
    }
    public class ChartSynchronizer {
    }
    public class AxisLayout : ChartElement {
        public double Anchor1 { get; set; }
        public double Anchor2 { get; set; } = 1;
    }
    public class LogarithmicOptions : ChartElement {
        public bool Enabled { get; set; }
        public double Base { get; set; } = 10;
    }
    public abstract class AxisDisplayPositionBase : ChartElement {
    }
}
