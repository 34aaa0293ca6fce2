/*
 * Declares the bindable appearance settings for a chart axis: colors, thicknesses, tick lengths,
 * dash patterns and visibility flags for the axis line, interlaced strips, major and minor
 * gridlines and tickmarks. Each setting pairs a static BindableProperty with a CLR property. The
 * BindableProperty is created through ChartsBindingUtils.ChartsInstance from the owner type, a
 * name and a default. The CLR getter casts the result of GetValue and the setter calls SetValue.
 * Values therefore live in the bindable-property store rather than in fields, where bindings and
 * XAML can reach them. Instances share only the static descriptors, and the settings can be
 * assigned in any order.
 */
using System;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System.ComponentModel;
using Microsoft.Maui.Controls.Internals;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
	/// <summary>
	/// Builds on StyleBase, and every value here starts at a library default rather than a concrete
	/// color, size or flag: DXColor.Default, DefaultValues.DefaultFloat, DefaultBoolean.Default or
	/// an empty array.
	/// </summary>
	public class AxisStyle : StyleBase {
		internal static void Init() {
		}
		#region properties
		#region Appearance
		/// <summary>
		/// The name string matches the CLR property below, as it does for every descriptor in this
		/// class. The descriptor is static and shared by all instances, while each instance keeps
		/// its own value in the store.
		/// </summary>
		public static readonly BindableProperty InterlacedColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>("InterlacedColor", DXColor.Default);
		public Color InterlacedColor {
			// GetValue returns object, so the cast restores the Color type; with nothing set it
			// yields DXColor.Default.
			get { return (Color)GetValue(AxisStyle.InterlacedColorProperty); }
			set { SetValue(AxisStyle.InterlacedColorProperty, value); }
		}
		public static readonly BindableProperty LineColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>("LineColor", DXColor.Default);
		public Color LineColor {
			get { return (Color)GetValue(AxisStyle.LineColorProperty); }
			set { SetValue(AxisStyle.LineColorProperty, value); }
		}
		/// <summary>
		/// Thicknesses and lengths all start at DefaultValues.DefaultFloat rather than a literal
		/// size.
		/// </summary>
		public static readonly BindableProperty LineThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>("LineThickness", DefaultValues.DefaultFloat);
		public float LineThickness {
			// The (float) cast unboxes the stored object, so the value held must be exactly a
			// float, which the float type given to CreateBindableProperty is there to keep.
			get { return (float)GetValue(AxisStyle.LineThicknessProperty); }
			set { SetValue(AxisStyle.LineThicknessProperty, value); }
		}
		public static readonly BindableProperty MajorGridlinesColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>("MajorGridlinesColor", DXColor.Default);
		public Color MajorGridlinesColor {
			get { return (Color)GetValue(AxisStyle.MajorGridlinesColorProperty); }
			set { SetValue(AxisStyle.MajorGridlinesColorProperty, value); }
		}
		public static readonly BindableProperty MajorGridlinesThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>("MajorGridlinesThickness", DefaultValues.DefaultFloat);
		public float MajorGridlinesThickness {
			get { return (float)GetValue(AxisStyle.MajorGridlinesThicknessProperty); }
			set { SetValue(AxisStyle.MajorGridlinesThicknessProperty, value); }
		}
		public static readonly BindableProperty MajorTickmarksLengthProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>("MajorTickmarksLength", DefaultValues.DefaultFloat);
		public float MajorTickmarksLength {
			get { return (float)GetValue(AxisStyle.MajorTickmarksLengthProperty); }
			set { SetValue(AxisStyle.MajorTickmarksLengthProperty, value); }
		}
		public static readonly BindableProperty MajorTickmarksThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>("MajorTickmarksThickness", DefaultValues.DefaultFloat);
		public float MajorTickmarksThickness {
			get { return (float)GetValue(AxisStyle.MajorTickmarksThicknessProperty); }
			set { SetValue(AxisStyle.MajorTickmarksThicknessProperty, value); }
		}
		/// <summary>
		/// Array.Empty&lt;float&gt;() hands back one shared zero-length array, so every AxisStyle
		/// that leaves this unset reports the same empty instance. Being empty, that array cannot
		/// be altered through the reference.
		/// </summary>
		public static readonly BindableProperty MajorTickmarkDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>("MajorTickmarkDashes", Array.Empty<float>());
		/// <summary>
		/// DashesTypeConverter turns a XAML attribute string into the float[] stored here. Code
		/// that assigns an array directly does not pass through the converter.
		/// </summary>
		[TypeConverter(typeof(DashesTypeConverter))]
		public float[] MajorTickmarkDashes {
			get { return (float[])GetValue(AxisStyle.MajorTickmarkDashesProperty); }
			set { SetValue(AxisStyle.MajorTickmarkDashesProperty, value); }
		}
		public static readonly BindableProperty MinorGridlinesColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>("MinorGridlinesColor", DXColor.Default);
		public Color MinorGridlinesColor {
			get { return (Color)GetValue(AxisStyle.MinorGridlinesColorProperty); }
			set { SetValue(AxisStyle.MinorGridlinesColorProperty, value); }
		}
		public static readonly BindableProperty MinorGridlinesThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>("MinorGridlinesThickness", DefaultValues.DefaultFloat);
		public float MinorGridlinesThickness {
			get { return (float)GetValue(AxisStyle.MinorGridlinesThicknessProperty); }
			set { SetValue(AxisStyle.MinorGridlinesThicknessProperty, value); }
		}
		public static readonly BindableProperty MinorTickmarksLengthProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>("MinorTickmarksLength", DefaultValues.DefaultFloat);
		public float MinorTickmarksLength {
			get { return (float)GetValue(AxisStyle.MinorTickmarksLengthProperty); }
			set { SetValue(AxisStyle.MinorTickmarksLengthProperty, value); }
		}
		public static readonly BindableProperty MinorTickmarksThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>("MinorTickmarksThickness", DefaultValues.DefaultFloat);
		public float MinorTickmarksThickness {
			get { return (float)GetValue(AxisStyle.MinorTickmarksThicknessProperty); }
			set { SetValue(AxisStyle.MinorTickmarksThicknessProperty, value); }
		}
		/// <summary>
		/// Kept separate from MajorTickmarkDashes, so major and minor tickmarks can carry different
		/// patterns, each starting from the shared empty array.
		/// </summary>
		public static readonly BindableProperty MinorTickmarkDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>("MinorTickmarkDashes", Array.Empty<float>());
		[TypeConverter(typeof(DashesTypeConverter))]
		public float[] MinorTickmarkDashes {
			get { return (float[])GetValue(AxisStyle.MinorTickmarkDashesProperty); }
			set { SetValue(AxisStyle.MinorTickmarkDashesProperty, value); }
		}
		/// <summary>
		/// DefaultBoolean instead of bool gives the flag a Default value, which is the initial one,
		/// so an unset flag stays distinct from an explicit choice.
		/// </summary>
		public static readonly BindableProperty InterlacedVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>("InterlacedVisible", DefaultBoolean.Default);
		public DefaultBoolean InterlacedVisible {
			get { return (DefaultBoolean)GetValue(AxisStyle.InterlacedVisibleProperty); }
			set { SetValue(AxisStyle.InterlacedVisibleProperty, value); }
		}
		public static readonly BindableProperty LineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>("LineVisible", DefaultBoolean.Default);
		public DefaultBoolean LineVisible {
			get { return (DefaultBoolean)GetValue(AxisStyle.LineVisibleProperty); }
			set { SetValue(AxisStyle.LineVisibleProperty, value); }
		}
		public static readonly BindableProperty MajorGridlinesVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>("MajorGridlinesVisible", DefaultBoolean.Default);
		public DefaultBoolean MajorGridlinesVisible {
			get { return (DefaultBoolean)GetValue(AxisStyle.MajorGridlinesVisibleProperty); }
			set { SetValue(AxisStyle.MajorGridlinesVisibleProperty, value); }
		}
		public static readonly BindableProperty MajorTickmarksVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>("MajorTickmarksVisible", DefaultBoolean.Default);
		public DefaultBoolean MajorTickmarksVisible {
			get { return (DefaultBoolean)GetValue(AxisStyle.MajorTickmarksVisibleProperty); }
			set { SetValue(AxisStyle.MajorTickmarksVisibleProperty, value); }
		}
		/// <summary>
		/// The name string spells GridLines with a capital L, matching its CLR property, so XAML
		/// and binding paths must use that exact spelling.
		/// </summary>
		public static readonly BindableProperty MinorGridLinesVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>("MinorGridLinesVisible", DefaultBoolean.Default);
		public DefaultBoolean MinorGridLinesVisible {
			get { return (DefaultBoolean)GetValue(AxisStyle.MinorGridLinesVisibleProperty); }
			set { SetValue(AxisStyle.MinorGridLinesVisibleProperty, value); }
		}
		public static readonly BindableProperty MinorTickmarksVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>("MinorTickmarksVisible", DefaultBoolean.Default);
		public DefaultBoolean MinorTickmarksVisible {
			get { return (DefaultBoolean)GetValue(AxisStyle.MinorTickmarksVisibleProperty); }
			set { SetValue(AxisStyle.MinorTickmarksVisibleProperty, value); }
		}
		/// <summary>
		/// Uses the same converter and shared empty default as the tickmark dash arrays; major and
		/// minor gridline patterns are stored independently.
		/// </summary>
		public static readonly BindableProperty MajorGridlineDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>("MajorGridlineDashes", Array.Empty<float>());
		[TypeConverter(typeof(DashesTypeConverter))]
		public float[] MajorGridlineDashes {
			get { return (float[])GetValue(AxisStyle.MajorGridlineDashesProperty); }
			set { SetValue(AxisStyle.MajorGridlineDashesProperty, value); }
		}
		public static readonly BindableProperty MinorGridlineDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>("MinorGridlineDashes", Array.Empty<float>());
		[TypeConverter(typeof(DashesTypeConverter))]
		public float[] MinorGridlineDashes {
			get { return (float[])GetValue(AxisStyle.MinorGridlineDashesProperty); }
			set { SetValue(AxisStyle.MinorGridlineDashesProperty, value); }
		}
		#endregion
		#endregion
	}
}
