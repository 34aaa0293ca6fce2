namespace DevExpress.Maui.Charts {
	/// <summary>
	/// A base for chart axes of the <b>X</b> type.
	/// </summary>
	public abstract class AxisX : AxisBase {
		/// <summary>
		/// Protected; concrete X-axis types derive from this class.
		/// </summary>
		protected AxisX() { }
	}
}
