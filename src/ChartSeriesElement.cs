/*
 * Series-level element adding nothing to ChartElementBase. It is not a ChartElement, so
 * OnLogicalChildChanged skips it.
 */
using DevExpress.Maui.Charts.Internal;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using DevExpress.Licensing;
using DevExpress.Maui.Charts;
using Microsoft.Maui.Graphics;
namespace DevExpress.Maui.Charts {
    public class ChartSeriesElement : ChartElementBase {
    }
}
