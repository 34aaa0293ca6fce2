namespace DevExpress.Maui.Charts.Native {
	/// <summary>
	/// The element type must be a reference type that implements IStrip.
	/// </summary>
	public class AxisStripBaseCollection<TChartElement> : ChartElementCollection<TChartElement> where TChartElement : class, IStrip {
		/// <summary>
		/// Hides the base Owner with a cast to AxisBase, so an owner of any other type throws
		/// InvalidCastException here.
		/// </summary>
		internal new AxisBase? Owner => (AxisBase)base.Owner;
	}
}
