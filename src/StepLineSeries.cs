/*
 * Line series that adds one bindable flag, InvertedStep, false by default, to the LineSeries
 * settings.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public class StepLineSeries : LineSeries   {
    public static readonly BindableProperty InvertedStepProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StepLineSeries, bool>("InvertedStep", false);
    public bool InvertedStep {
        get { return (bool)GetValue(InvertedStepProperty); }
        set { SetValue(InvertedStepProperty, value); }
    }
    /// <summary>
    /// Returns a shallow MemberwiseClone typed as Series, just as LineSeries.Clone does.
    /// </summary>
    internal override Series Clone() { return (Series)base.MemberwiseClone(); }
}
