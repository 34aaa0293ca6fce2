/*
 * Declares an abstract chart element base that adds no members.
 */
namespace DevExpress.Maui.Charts;

public abstract class AxisVisibleElementBase : ChartElement {
}
