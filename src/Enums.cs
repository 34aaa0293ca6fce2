/*
 * Declares the chart's public option enums, the internal light and dark theme, a flags set of the
 * value kinds a point can carry, and the delegates for selection and hint events. Most option
 * enums here hold a single member.
 */
using System;

namespace DevExpress.Maui.Charts {
    public enum ValueLevel { Auto }
    public enum LegendItemsBehavior { Series }
    public enum DefaultBoolean { Default, True, False }
    public enum DateTimeMeasureUnit { Default, Day }
    public enum AggregationType { Average }
    public enum AutoRangeMode { Default }
    public enum AxisLabelPosition { Outside }
    public enum AxisNavigationMode { None }
    public enum AxisTitleAlignment { Center }
    public enum BarSeriesLabelPosition { Outside }
    public enum BubbleSeriesLabelPosition { Center }
    public enum ConstantLineTitleAlignment { Near }
    public enum FinancialSeriesLabelPosition { Top }
    public enum HintShowMode { Default }
    public enum LabelPositionHorizontalAlignment { Right }
    public enum LabelPositionVerticalAlignment { Top }
    public enum LegendHorizontalPosition { Center }
    public enum LegendOrientation { LeftToRight }
    public enum LegendVerticalPosition { BottomOutside }
    public enum PieCenterImageLabelScaleType { CenterInside }
    public enum PieSeriesLabelPosition { TwoColumns }
    public enum RangeBarSeriesLabelPosition { Outside }
    public enum RangeSeriesLabelKind { TwoLabels }
    public enum RangeSeriesValueLevel { High, Low }
    public enum ScientificNotation { Normalized }
    public enum SelectionBehavior { Explode }
    public enum SweepDirection { Clockwise, CounterClockwise }
    public enum DataChangedType { Reset, Add, Insert, Remove, Change }
    public enum ActionType { None, Reset, AddOrRemove }
    public enum SelectionAction { Select, Deselect }
    public enum SelectionKind { Point, Series }
    /// <summary>
    /// ChartTheme is internal; ChartsActualAppearance maps the app's Dark theme to Dark and every
    /// other theme to Light.
    /// </summary>
    enum ChartTheme { Light, Dark }
    /// <summary>
    /// Each ValueType member is its own bit, so one value can name several kinds at once. For
    /// example, High | Low | Open | Close is 4 + 8 + 16 + 32 = 60. XYSeries reports Value (1)
    /// unless a series kind overrides it.
    /// </summary>
    [Flags]
    public enum ValueType { Value = 1, Weight = 2, High = 4, Low = 8, Open = 16, Close = 32, Value1 = 64, Value2 = 128 }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void HintShownEventHandler(object sender, HintShownEventArgs e);
    public delegate void HintHiddenEventHandler(object sender, EventArgs e);
}
