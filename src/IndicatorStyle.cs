/*
 * Declares style objects for chart indicators, each a set of bindable colour and float settings
 * read and written through GetValue and SetValue. LineIndicatorStyle supplies one stroke colour
 * and thickness; BollingerBandsIndicatorStyle and MovingAverageConvergenceDivergenceIndicatorStyle
 * inherit that pair and add their own upper, lower or signal strokes. EnvelopeIndicatorStyle
 * derives from StyleBase instead, so it has no single Stroke, only upper and lower strokes plus a
 * fill and alpha. Colours default to DXColor.Default and thicknesses to DefaultValues.DefaultFloat
 * until assigned.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;


namespace DevExpress.Maui.Charts {
    /// <summary>
    /// Base for the single-stroke styles; the two subclasses here inherit Stroke and
    /// StrokeThickness rather than redeclaring them.
    /// </summary>
    public class LineIndicatorStyle : StyleBase {
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineIndicatorStyle, Color>(nameof(Stroke), DXColor.Default);
        /// <summary>
        /// Thickness is a float, unlike the int sizes in the hint styles, so fractional widths can
        /// be stored.
        /// </summary>
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineIndicatorStyle, float>(nameof(StrokeThickness), DefaultValues.DefaultFloat);


        public Color Stroke {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }
        public float StrokeThickness {
            get { return (float)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
    /// <summary>
    /// Adds an upper and a lower line, each with its own colour and thickness, to the inherited
    /// single stroke, giving three independently set lines.
    /// </summary>
    public class BollingerBandsIndicatorStyle : LineIndicatorStyle {
        /// <summary>
        /// Empty, and marked new so a call through this type runs this body rather than an
        /// inherited Init.
        /// </summary>
        internal static new void Init() { }
        public static readonly BindableProperty UpperStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, Color>(nameof(UpperStroke), DXColor.Default);
        public static readonly BindableProperty UpperStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, float>(nameof(UpperStrokeThickness), DefaultValues.DefaultFloat);
        public static readonly BindableProperty LowerStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, Color>(nameof(LowerStroke), DXColor.Default);
        public static readonly BindableProperty LowerStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, float>(nameof(LowerStrokeThickness), DefaultValues.DefaultFloat);


        public Color UpperStroke {
            get { return (Color)GetValue(UpperStrokeProperty); }
            set { SetValue(UpperStrokeProperty, value); }
        }
        public float UpperStrokeThickness {
            get { return (float)GetValue(UpperStrokeThicknessProperty); }
            set { SetValue(UpperStrokeThicknessProperty, value); }
        }
        public Color LowerStroke {
            get { return (Color)GetValue(LowerStrokeProperty); }
            set { SetValue(LowerStrokeProperty, value); }
        }
        public float LowerStrokeThickness {
            get { return (float)GetValue(LowerStrokeThicknessProperty); }
            set { SetValue(LowerStrokeThicknessProperty, value); }
        }
    }
    /// <summary>
    /// Derives from StyleBase, not LineIndicatorStyle, so it has no Stroke of its own; its two
    /// bounding lines and the fill are styled separately.
    /// </summary>
    public class EnvelopeIndicatorStyle : StyleBase {
        internal static new void Init() { }
        /// <summary>
        /// These registrations use the same names as those in BollingerBandsIndicatorStyle but
        /// belong to a different owner type, so the two classes keep separate values.
        /// </summary>
        public static readonly BindableProperty UpperStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, Color>(nameof(UpperStroke), DXColor.Default);
        public static readonly BindableProperty UpperStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, float>(nameof(UpperStrokeThickness), DefaultValues.DefaultFloat);
        public static readonly BindableProperty LowerStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, Color>(nameof(LowerStroke), DXColor.Default);
        public static readonly BindableProperty LowerStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, float>(nameof(LowerStrokeThickness), DefaultValues.DefaultFloat);
        public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, Color>(nameof(Fill), DXColor.Default);
        /// <summary>
        /// Alpha is stored apart from Fill as a float defaulting to DefaultValues.DefaultFloat;
        /// nothing in this class combines the two or checks its range.
        /// </summary>
        public static readonly BindableProperty AlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, float>(nameof(Alpha), DefaultValues.DefaultFloat);

        public Color UpperStroke {
            get { return (Color)GetValue(UpperStrokeProperty); }
            set { SetValue(UpperStrokeProperty, value); }
        }
        public float UpperStrokeThickness {
            get { return (float)GetValue(UpperStrokeThicknessProperty); }
            set { SetValue(UpperStrokeThicknessProperty, value); }
        }
        public Color LowerStroke {
            get { return (Color)GetValue(LowerStrokeProperty); }
            set { SetValue(LowerStrokeProperty, value); }
        }
        public float LowerStrokeThickness {
            get { return (float)GetValue(LowerStrokeThicknessProperty); }
            set { SetValue(LowerStrokeThicknessProperty, value); }
        }
        public Color Fill {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
        public float Alpha {
            get { return (float)GetValue(AlphaProperty); }
            set { SetValue(AlphaProperty, value); }
        }
    }
    /// <summary>
    /// Inherits the main Stroke from LineIndicatorStyle and adds a second, signal line with its own
    /// colour and thickness; unlike the other indicator styles here it declares no Init.
    /// </summary>
    public class MovingAverageConvergenceDivergenceIndicatorStyle : LineIndicatorStyle {
        public static readonly BindableProperty SignalStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicatorStyle, Color>(nameof(SignalStroke), DXColor.Default);
        public static readonly BindableProperty SignalStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicatorStyle, float>(nameof(SignalStrokeThickness), DefaultValues.DefaultFloat);

        public Color SignalStroke {
            get { return (Color)GetValue(SignalStrokeProperty); }
            set { SetValue(SignalStrokeProperty, value); }
        }
        public float SignalStrokeThickness {
            get { return (float)GetValue(SignalStrokeThicknessProperty); }
            set { SetValue(SignalStrokeThicknessProperty, value); }
        }
    }
}
