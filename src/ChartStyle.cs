/*
 * Concrete chart style that adds nothing to what ChartStyleBase supplies.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	public class ChartStyle : ChartStyleBase {
	}
}
