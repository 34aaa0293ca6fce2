using System;
using System.Windows.Input;

namespace DevExpress.Maui.Charts.Internal {
    class ShowHintCommand : ICommand {
        readonly ChartView chart;
        public ShowHintCommand(ChartView chart) {
            this.chart = chart;
        }
        event EventHandler ICommand.CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) {
        }
    }
    class HideHintCommand : ICommand {
        readonly ChartView chart;
        public HideHintCommand(ChartView chart) {
            this.chart = chart;
        }
        event EventHandler ICommand.CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) {
        }
    }
}
