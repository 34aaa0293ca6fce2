// Stand-in for the native chart engine (a renderer, not rebuilt here): the native axes and their
// parts, plain objects that hold what the axis controllers give them.
using System;
using System.Collections.Generic;
using Microsoft.Maui.Graphics;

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
        public RangeBase Range { get; set; }
        public List<ConstantLineBase> ConstantLines { get; } = new List<ConstantLineBase>();
        public List<StripBase> Strips { get; } = new List<StripBase>();
        // The text the engine draws for a label value.
        public string FormatLabel(object value) {
            return LabelTextFormatter != null ? LabelTextFormatter.Format(value) : value?.ToString();
        }
    }
    public interface INumericAxis {
        double GridAlignment { get; set; }
        double GridOffset { get; set; }
        LogarithmicOptions LogarithmicOptions { get; set; }
        AxisLabelNotationBase LabelValueNotation { get; set; }
    }
    public abstract class AxisX : AxisBase {
    }
    public class NumericAxisX : AxisX, INumericAxis {
        public double GridAlignment { get; set; } = -1;
        public double GridOffset { get; set; }
        public LogarithmicOptions LogarithmicOptions { get; set; }
        public AxisLabelNotationBase LabelValueNotation { get; set; }
    }
    public class DateTimeAxisX : AxisX {
        public int AggregationType { get; set; }
        public int GridAlignment { get; set; }
        public int GridOffset { get; set; }
        public int GridSpacing { get; set; }
        public int MeasureUnit { get; set; }
        public bool EmptyRangesVisible { get; set; } = true;
        public AxisLabelFormatAutoReplaceOptions LabelFormatAutoReplaceOptions { get; set; }
    }
    public class QualitativeAxisX : AxisX {
    }
    public class NumericAxisY : AxisBase, INumericAxis {
        public double GridAlignment { get; set; } = -1;
        public double GridOffset { get; set; }
        public LogarithmicOptions LogarithmicOptions { get; set; }
        public AxisLabelNotationBase LabelValueNotation { get; set; }
        public int AutoRangeMode { get; set; }
        public bool AlwaysShowZeroLevel { get; set; } = true;
    }
    public class AxisHintOptions : ChartElement {
        public bool LineVisible { get; set; } = true;
        public bool LabelVisible { get; set; } = true;
    }
    public abstract class AxisLabelBase : ChartElement {
        public bool Visible { get; set; } = true;
        public AxisLabelStyle Style { get; set; }
    }
    public class AxisLabel : AxisLabelBase {
        public int Position { get; set; }
        public string TextFormat { get; set; }
        public bool Staggered { get; set; }
        public double Angle { get; set; }
        public AxisLabelResolveOverlappingOptions ResolveOverlappingOptions { get; set; }
    }
    public class AxisLabelResolveOverlappingOptions : ChartElement {
        public bool AllowHide { get; set; }
    }
    public abstract class TextElementStyleBase : ChartElement {
        public TextStyle TextStyle { get; set; }
    }
    public class AxisLabelStyle : TextElementStyleBase {
    }
    public class TitleStyle : TextElementStyleBase {
    }
    public class TextStyle : ChartElement {
        public Color Color { get; set; }
        public float Size { get; set; } = -1;
    }
    public class AxisStyle : ChartElement {
        public Color InterlacedColor { get; set; }
        public Color LineColor { get; set; }
        public float LineThickness { get; set; } = -1;
        public Color MajorGridlinesColor { get; set; }
        public float MajorGridlinesThickness { get; set; } = -1;
        public float MajorTickmarksLength { get; set; } = -1;
        public float MajorTickmarksThickness { get; set; } = -1;
        public float[] MajorTickmarkDashes { get; set; }
        public Color MinorGridlinesColor { get; set; }
        public float MinorGridlinesThickness { get; set; } = -1;
        public float MinorTickmarksLength { get; set; } = -1;
        public float MinorTickmarksThickness { get; set; } = -1;
        public float[] MinorTickmarkDashes { get; set; }
        public int InterlacedVisible { get; set; }
        public int LineVisible { get; set; }
        public int MajorGridlinesVisible { get; set; }
        public int MajorTickmarksVisible { get; set; }
        public int MinorGridLinesVisible { get; set; }
        public int MinorTickmarksVisible { get; set; }
        public float[] MajorGridlineDashes { get; set; }
        public float[] MinorGridlineDashes { get; set; }
    }
    public abstract class TitleBase : ChartElement {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TitleStyle Style { get; set; }
    }
    public class AxisTitle : TitleBase {
        public int Alignment { get; set; }
    }
    public class ChartSynchronizer {
    }
    public class AxisLayout : ChartElement {
        public double Anchor1 { get; set; }
        public double Anchor2 { get; set; } = 1;
    }
    public class LogarithmicOptions : ChartElement {
        public bool Enabled { get; set; } = true;
        public double Base { get; set; } = 10;
    }
    public class AxisLabelNotationBase : ChartElement {
    }
    public class AxisLabelEngineeringNotation : AxisLabelNotationBase {
    }
    public class AxisLabelScientificNotation : AxisLabelNotationBase {
        public int ScientificNotation { get; set; }
    }
    public class AxisLabelFormatAutoReplaceOptions : ChartElement {
        public bool Enabled { get; set; } = true;
        // The label format for each date-time measure unit.
        public Dictionary<int, string> LabelFormats { get; } = new Dictionary<int, string>();
    }
    public abstract class AxisDisplayPositionBase : ChartElement {
    }
    public class AxisDisplayPositionNear : AxisDisplayPositionBase {
    }
    public class AxisDisplayPositionFar : AxisDisplayPositionBase {
    }
    public class AxisDisplayPositionAbsolute : AxisDisplayPositionBase {
        public double Value { get; set; }
    }
    public class AxisDisplayPositionRelative : AxisDisplayPositionBase {
        public double NumericPosition { get; set; }
        public DateTime DateTimePosition { get; set; }
        public string QualitativePosition { get; set; }
        public AxisBase RelativeAxis { get; set; }
    }
}
