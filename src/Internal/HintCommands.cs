using System;
using System.Windows.Input;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// The chart's hint commands can always execute.
    /// </summary>
    abstract class HintCommandBase : ICommand {
        protected HintCommandBase(ChartView chart) {
            Chart = chart;
        }
        protected ChartView Chart { get; }
        event EventHandler ICommand.CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public abstract void Execute(object parameter);
    }
    /// <summary>
    /// The parameter is the screen point to show the hint at.
    /// </summary>
    class ShowHintCommand : HintCommandBase {
        public ShowHintCommand(ChartView chart) : base(chart) { }
        public override void Execute(object parameter) {
            Chart.ShowHint((Point)parameter);
        }
    }
    class HideHintCommand : HintCommandBase {
        public HideHintCommand(ChartView chart) : base(chart) { }
        public override void Execute(object parameter) {
            Chart.HideHint();
        }
    }
}
