/*
 * Declares the bindable stroke color, thickness and dash pattern for a constant line, each kept in
 * the bindable-property store and starting at a library default.
 */
using System;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System.ComponentModel;
using Microsoft.Maui.Controls.Internals;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
	public class ConstantLineStyle : StyleBase {
		internal static void Init() {
		}
		public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineStyle, Color>("Stroke", DXColor.Default);
		public Color Stroke {
			get { return (Color)GetValue(StrokeProperty); }
			set { SetValue(StrokeProperty, value); }
		}
		public static readonly BindableProperty ThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineStyle, float>("Thickness", DefaultValues.DefaultFloat);
		public float Thickness {
			get { return (float)GetValue(ThicknessProperty); }
			set { SetValue(ThicknessProperty, value); }
		}
		public static readonly BindableProperty DashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineStyle, float[]>("Dashes", Array.Empty<float>());
		/// <summary>
		/// DashesTypeConverter lets XAML supply the pattern as a string; when left unset the value
		/// is the shared zero-length array.
		/// </summary>
		[TypeConverter(typeof(DashesTypeConverter))]
		public float[] Dashes {
			get { return (float[])GetValue(DashesProperty); }
			set { SetValue(DashesProperty, value); }
		}
	}

}
