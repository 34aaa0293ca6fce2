/*
 * Holds the bindable settings of an envelope indicator built on CalculatedSeries: which point
 * value to read, the window length, the Factor that sets the band offset, and a style. The layout
 * mirrors BollingerBandsIndicator, with Factor in place of the deviation multiplier.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts {
    public class EnvelopeIndicator : CalculatedSeries {
        /// <summary>
        /// Defaults to ValueLevel.Auto, the same default that BollingerBandsIndicator uses.
        /// </summary>
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, ValueLevel>(nameof(ValueLevel), ValueLevel.Auto);
        /// <summary>
        /// The window defaults to 20 points.
        /// </summary>
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, int>(nameof(PointsCount), 20);
        /// <summary>
        /// Factor defaults to 0.1 and is stored as a double, which the getter casts back to double.
        /// </summary>
        public static readonly BindableProperty FactorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, double>(nameof(Factor), 0.1);
        /// <summary>
        /// Registered OneWay with ChartElementBase.OnLogicalChildChanged, in the same way as every
        /// Style property here.
        /// </summary>
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, EnvelopeIndicatorStyle>(nameof(Style), null, BindingMode.OneWay, null, ChartElementBase.OnLogicalChildChanged);

        internal static void Init() {
        }

        public ValueLevel ValueLevel { get { return (ValueLevel)GetValue(ValueLevelProperty); } set { SetValue(ValueLevelProperty, value); } }
        public int PointsCount { get { return (int)GetValue(PointsCountProperty); } set { SetValue(PointsCountProperty, value); } }
        public double Factor { get { return (double)GetValue(FactorProperty); } set { SetValue(FactorProperty, value); } }
        public EnvelopeIndicatorStyle Style { get { return (EnvelopeIndicatorStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
    }
}
