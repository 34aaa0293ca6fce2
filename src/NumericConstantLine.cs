using Microsoft.Maui.Controls;
using System;

namespace DevExpress.Maui.Charts {
	/// <summary>
	/// A numeric constant line (mathematical or logical).
	/// </summary>
	public class NumericConstantLine : ConstantLineBase {
		/// <summary>
		/// Identifies the <see cref="NumericConstantLine.AxisValue"/> bindable property.
		/// </summary>
		public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericConstantLine, double>("AxisValue", 1.0, BindingMode.OneWay);

		/// <summary>
		/// Gets or sets a value at which a constant line is displayed on an axis.
		/// </summary>
		///
		/// <value>A Double value specifying the position of a constant line on an axis.</value>
		public double AxisValue {
			// Defaults to 1.0, so a line created without a value is placed at 1 on the axis.
			get { return (double)GetValue(AxisValueProperty); }
			set { SetValue(AxisValueProperty, value); }
		}

		public NumericConstantLine() {
		}
	}
}
