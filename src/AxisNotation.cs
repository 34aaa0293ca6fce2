/*
 * Holds notation options for axis label numbers, chosen by type. The engineering kind has no
 * settings, while the scientific kind adds a ScientificNotation value that starts as Normalized.
 * The base class is concrete and can be created on its own.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class AxisLabelNotationBase : ChartElement {
        public AxisLabelNotationBase() {
        }
    }
    public class AxisLabelEngineeringNotation : AxisLabelNotationBase {
        public AxisLabelEngineeringNotation() {
        }
    }
    public class AxisLabelScientificNotation : AxisLabelNotationBase {
        public static readonly BindableProperty ScientificNotationProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelScientificNotation, ScientificNotation>(nameof(ScientificNotation), DevExpress.Maui.Charts.ScientificNotation.Normalized, BindingMode.OneWay);
        public ScientificNotation ScientificNotation { get { return (ScientificNotation)GetValue(ScientificNotationProperty); } set { SetValue(ScientificNotationProperty, value); } }
        public AxisLabelScientificNotation() {
        }
    }
}
