/*
 * Empty subclass of ChartElement that series labels and pie-center labels derive from.
 */
namespace DevExpress.Maui.Charts;
public class StyledElement : ChartElement {
}
