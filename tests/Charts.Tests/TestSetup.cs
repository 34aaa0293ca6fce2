using System.Runtime.CompilerServices;
using DevExpress.Maui.Stubs;

namespace Charts.Tests;

static class TestSetup {
    [ModuleInitializer]
    internal static void Install() {
        InlineDispatcher.Install();
    }
}
