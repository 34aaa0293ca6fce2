using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	/// <summary>
	/// A horizontal constant line with DateTime argument.
	/// </summary>
	public class DateTimeConstantLine : ConstantLineBase {
		/// <summary>
		/// Identifies the <see cref="DateTimeConstantLine.AxisValue"/> bindable property.
		/// </summary>
		public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeConstantLine, DateTime>("AxisValue", DateTime.MinValue, BindingMode.OneWay);

		/// <summary>
		/// Gets or sets a DateTime variable at which a horizontal constant line with DateTime argument is displayed on an axis.
		/// </summary>
		///
		/// <value>DateTime object specifying the position of a constant line on an axis.</value>
		public DateTime AxisValue {
			// Defaults to DateTime.MinValue, so a line added without a value sits at the earliest
			// representable date.
			get { return (DateTime)GetValue(AxisValueProperty); }
			set { SetValue(AxisValueProperty, value); }
		}

		public DateTimeConstantLine() {
		}
	}
}
