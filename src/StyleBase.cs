/*
 * Common base of the chart style classes, adding nothing to ChartElement.
 */
namespace DevExpress.Maui.Charts;
public class StyleBase : ChartElement {
}
