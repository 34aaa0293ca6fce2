using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	/// <summary>
	/// A qualitative constant line.
	/// </summary>
	public class QualitativeConstantLine : ConstantLineBase {
		/// <summary>
		/// Identifies the <see cref="QualitativeConstantLine.AxisValue"/> bindable property.
		/// </summary>
		public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeConstantLine, string>("AxisValue", string.Empty, BindingMode.OneWay);

		/// <summary>
		/// Gets or sets a qualitative variable at which a horizontal constant line with qualitative argument is displayed on an axis.
		/// </summary>
		///
		/// <value>A string value specifying the position of a constant line on an axis.</value>
		public string AxisValue {
			// Defaults to string.Empty; the value names an axis category to mark.
			get { return (string)GetValue(AxisValueProperty); }
			set { SetValue(AxisValueProperty, value); }
		}

		public QualitativeConstantLine() {
		}
	}
}
