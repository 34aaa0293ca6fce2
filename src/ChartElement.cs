/*
 * Concrete element type adding nothing to ChartElementBase. OnLogicalChildChanged tracks only
 * values of this type.
 */
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using DevExpress.Licensing;
using DevExpress.Maui.Charts;
using Microsoft.Maui.Graphics;
namespace DevExpress.Maui.Charts {
    public class ChartElement : ChartElementBase {
    }
}
