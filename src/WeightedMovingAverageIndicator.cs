/*
 * Declares a calculated indicator series with three bindable settings: a value level that defaults
 * to Auto, a PointsCount that defaults to 20, and a line Style. None of these settings depends on
 * another within this class.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class WeightedMovingAverageIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WeightedMovingAverageIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
        public ValueLevel ValueLevel { get { return (ValueLevel)GetValue(ValueLevelProperty); } set { SetValue(ValueLevelProperty, value); } }
        /// <summary>
        /// The default of 20 is registered on this class alone, so it does not change the
        /// PointsCount default of other indicators.
        /// </summary>
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WeightedMovingAverageIndicator, int>(nameof(PointsCount), 20);
        public int PointsCount { get { return (int)GetValue(PointsCountProperty); } set { SetValue(PointsCountProperty, value); } }
        /// <summary>
        /// The style is null by default, and a change to it is passed to OnLogicalChildChanged, so
        /// an assigned style object is reported to that handler.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WeightedMovingAverageIndicator, LineIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, OnLogicalChildChanged);
        public LineIndicatorStyle Style { get { return (LineIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
        public WeightedMovingAverageIndicator() { }
    }
}
