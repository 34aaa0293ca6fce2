using Microsoft.Maui.Controls;
using System;

namespace DevExpress.Maui.Charts {
	/// <summary>
	/// The base class for constant lines.
	/// </summary>
	public class ConstantLineBase : StyledElement {
		/// <summary>
		/// Identifies the <see cref="ConstantLineBase.Style"/> bindable property.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, ConstantLineStyle>("Style", null, BindingMode.OneWay, propertyChanged: ChartElementBase.OnLogicalChildChanged);
		/// <summary>
		/// Identifies the <see cref="ConstantLineBase.Title"/> bindable property.
		/// </summary>
		public static readonly BindableProperty TitleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, ConstantLineTitle>("Title", null, BindingMode.OneWay, propertyChanged: ChartElementBase.OnLogicalChildChanged);
		/// <summary>
		/// Identifies the <see cref="ConstantLineBase.LegendText"/> bindable property.
		/// </summary>
		public static readonly BindableProperty LegendTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, string>("LegendText", string.Empty, BindingMode.OneWay);
		/// <summary>
		/// Identifies the <see cref="ConstantLineBase.ShowBehind"/> bindable property.
		/// </summary>
		public static readonly BindableProperty ShowBehindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>("ShowBehind", false, BindingMode.OneWay);
		/// <summary>
		/// Identifies the <see cref="ConstantLineBase.Visible"/> bindable property.
		/// </summary>
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>("Visible", true, BindingMode.OneWay);
		/// <summary>
		/// Identifies the <see cref="ConstantLineBase.VisibleInLegend"/> bindable property.
		/// </summary>
		public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>("VisibleInLegend", true, BindingMode.OneWay);

		/// <summary>
		/// Gets or sets the settings that control the appearance of a constant line.
		/// </summary>
		///
		/// <value>An <see cref="ConstantLineStyle"/> object, that contains the appearance settings for a constant line.</value>
		public ConstantLineStyle Style {
			// Null by default; assigning a style triggers OnLogicalChildChanged to attach it to
			// this line.
			get { return (ConstantLineStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		/// <summary>
		/// Gets or sets the constant line title.
		/// </summary>
		///
		/// <value>A <see cref="ConstantLineTitle"/> object that specifies the constant line title.</value>
		public ConstantLineTitle Title {
			// Null by default; a newly set title is attached as a logical child of the line.
			get { return (ConstantLineTitle)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}
		/// <summary>
		/// Gets or sets the text displayed in the legend for a constant line.
		/// </summary>
		///
		/// <value>A <see cref="String"/> value that specifies the text displayed in the legend for a constant line.</value>
		public string LegendText {
			// Defaults to string.Empty rather than null, so readers never receive null unless null
			// is explicitly assigned.
			get { return (string)GetValue(LegendTextProperty); }
			set { SetValue(LegendTextProperty, value); }
		}
		/// <summary>
		/// Gets or sets a value indicating whether to display a constant line behind the chart series.
		/// </summary>
		///
		/// <value>A bool value.</value>
		public bool ShowBehind {
			// Defaults to false, so lines are drawn in front of series unless set otherwise.
			get { return (bool)GetValue(ShowBehindProperty); }
			set { SetValue(ShowBehindProperty, value); }
		}
		/// <summary>
		/// Gets or sets whether a constant line is visible or hidden.
		/// </summary>
		///
		/// <value><b>true</b>, if a constant line is visible, otherwise <b>false</b>.</value>
		public bool Visible {
			// Defaults to true, so a line is shown as soon as it is added.
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
		/// <summary>
		/// Gets or sets whether to display a constant line in the legend.
		/// </summary>
		///
		/// <value><b>true</b>, if a constant line should be displayed in the legend, otherwise <b>false</b>.</value>
		public bool VisibleInLegend {
			// Defaults to true, so every line gets a legend entry unless hidden here.
			get { return (bool)GetValue(VisibleInLegendProperty); }
			set { SetValue(VisibleInLegendProperty, value); }
		}

		public ConstantLineBase() {
		}
	}
}
