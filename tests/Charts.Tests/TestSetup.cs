/*
 * Installs InlineDispatcher when the module loads, before any test, and makes the tests run one at
 * a time.
 */
using System.Runtime.CompilerServices;
using DevExpress.Maui.Stubs;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Charts.Tests;

static class TestSetup {
    [ModuleInitializer]
    internal static void Install() {
        InlineDispatcher.Install();
    }
}
