/*
 * Extends AreaSeries with one bindable flag, InvertedStep, which defaults to false. The colorizers
 * and Clone are inherited from AreaSeries.
 */
using Microsoft.Maui.Controls;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
    public class StepAreaSeries : AreaSeries {
    public bool InvertedStep {
      get { return (bool)GetValue(InvertedStepProperty); }
      set { SetValue(InvertedStepProperty, value); }
    }

        public static readonly BindableProperty InvertedStepProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StepAreaSeries, bool>("InvertedStep", false);
    }
}
