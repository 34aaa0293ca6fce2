/*
 * Defines financial series. An abstract base declares a label and reports its value kinds as High,
 * Low, Open and Close combined. The candlestick and stock series each add a Style of their own
 * type and clone themselves by memberwise copy.
 */
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public abstract class FinancialSeries : XYSeries {
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeries, FinancialSeriesLabel>(nameof(Label), null, BindingMode.OneWay, null, OnLogicalChildChanged);
        public FinancialSeriesLabel Label { get { return (FinancialSeriesLabel)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }

        /// <summary>
        /// The four flags are combined with a bitwise OR, so one returned value lists every value
        /// kind a financial point carries.
        /// </summary>
        protected override ValueType GetSeriesValueTypes() { return ValueType.High | ValueType.Low | ValueType.Open | ValueType.Close; }

        /// <summary>
        /// The protected constructor, together with the abstract modifier, means only concrete
        /// series such as the two below can be created.
        /// </summary>
        protected FinancialSeries() { }
    }
    public class CandleStickSeries : FinancialSeries {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CandleStickSeries, CandleStickSeriesStyle>(nameof(Style), null, BindingMode.OneWay, null, OnLogicalChildChanged);
        public CandleStickSeriesStyle Style { get { return (CandleStickSeriesStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so reference-type fields in the clone point to the
        /// same objects as in the original.
        /// </summary>
        internal override Series Clone() { return (Series)MemberwiseClone(); }


    }
    public class StockSeries : FinancialSeries {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeries, StockSeriesStyle>(nameof(Style), null, BindingMode.OneWay, null, OnLogicalChildChanged);
        public StockSeriesStyle Style { get { return (StockSeriesStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }

        /// <summary>
        /// This uses the same shallow copy as the candlestick series, so referenced objects are
        /// shared rather than duplicated.
        /// </summary>
        internal override Series Clone() { return (Series)MemberwiseClone(); }

        
    }
}
