/*
 * Declares an empty strip interface and a generic observable collection of chart elements.
 */
using System.Collections.ObjectModel;

namespace DevExpress.Maui.Charts.Native {
	public interface IStrip {
	}
	public class ChartElementCollection<TChartElement> : ObservableCollection<TChartElement> {
		protected object Owner { get; }
	}
}
