// Stand-in for MAUI's platform dispatcher, which plain net10.0 lacks: it runs every action at once on
// the calling thread. Install it with InlineDispatcher.Install() before a bound value changes.
using System;
using Microsoft.Maui.Dispatching;

namespace DevExpress.Maui.Stubs {
    public class InlineDispatcher : IDispatcher, IDispatcherProvider {
        public static void Install() {
            DispatcherProvider.SetCurrent(new InlineDispatcher());
        }
        public bool IsDispatchRequired => false;
        public bool Dispatch(Action action) {
            action();
            return true;
        }
        public bool DispatchDelayed(TimeSpan delay, Action action) {
            action();
            return true;
        }
        public IDispatcherTimer CreateTimer() {
            throw new NotSupportedException("The inline dispatcher has no timers.");
        }
        public IDispatcher GetForCurrentThread() {
            return this;
        }
    }
}
