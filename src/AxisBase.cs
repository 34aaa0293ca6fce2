using System.Linq;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
	/// <summary>
	/// A base for all axes in the chart.
	/// </summary>
	public abstract class AxisBase : StyledElement {
		/// <summary>
		/// Identifies the <see cref="AxisBase.HintOptions"/> bindable property.
		/// </summary>
		public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisHintOptions>("HintOptions", null, BindingMode.OneWay, propertyChanged: ChartElementBase.OnLogicalChildChanged);
		/// <summary>
		/// Identifies the <see cref="AxisBase.Label"/> bindable property.
		/// </summary>
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisLabel>("Label", null, BindingMode.OneWay, propertyChanged: ChartElementBase.OnLogicalChildChanged);
		/// <summary>
		/// Identifies the <see cref="AxisBase.LabelTextFormatter"/> bindable property.
		/// </summary>
		public static readonly BindableProperty LabelTextFormatterProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, IAxisLabelTextFormatter>("LabelTextFormatter", null, BindingMode.OneWay);
		/// <summary>
		/// Identifies the <see cref="AxisBase.Style"/> bindable property.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisStyle>("Style", null, BindingMode.OneWay, propertyChanged: ChartElementBase.OnLogicalChildChanged);
		/// <summary>
		/// Identifies the <see cref="AxisBase.Synchronizer"/> bindable property.
		/// </summary>
		public static readonly BindableProperty SynchronizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, ChartSynchronizer>("Synchronizer", null, BindingMode.OneWay);
		/// <summary>
		/// Identifies the <see cref="AxisBase.Title"/> bindable property.
		/// </summary>
		public static readonly BindableProperty TitleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisTitle>("Title", null, BindingMode.OneWay, propertyChanged: ChartElementBase.OnLogicalChildChanged);
		/// <summary>
		/// Identifies the <see cref="AxisBase.Visible"/> bindable property.
		/// </summary>
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, bool>("Visible", true, BindingMode.OneWay);
		/// <summary>
		/// Identifies the <see cref="AxisBase.Layout"/> bindable property.
		/// </summary>
		public static readonly BindableProperty LayoutProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisLayout>("Layout", null, BindingMode.OneWay);
		/// <summary>
		/// Identifies the <see cref="AxisBase.DisplayPosition"/> bindable property.
		/// </summary>
		public static readonly BindableProperty DisplayPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisDisplayPositionBase>("DisplayPosition", null, BindingMode.OneWay, propertyChanged: ChartElementBase.OnLogicalChildChanged);

		/// <summary>
		/// Gets or sets options that restrain the axis from adapting to the constant lines beyond its visual range. Used only when axis range is defined automatically. The&#160;<see cref="AxisHintOptions"/>&#160;class implements this function.
		/// </summary>
		///
		/// <value>An object that restrains the constant lines.</value>
		public AxisHintOptions HintOptions {
			// Null by default; the registration passes OnLogicalChildChanged, so assigning a new
			// options object re-parents it under this axis.
			get { return (AxisHintOptions)GetValue(HintOptionsProperty); }
			set { SetValue(HintOptionsProperty, value); }
		}
		/// <summary>
		/// Gets or sets options that define how to display the axis labels.
		/// </summary>
		///
		/// <value>A <see cref="AxisLabel"/> object that defines how to display the axis labels.</value>
		public AxisLabel Label {
			// Null until assigned; a newly set AxisLabel is attached as a logical child through
			// OnLogicalChildChanged.
			get { return (AxisLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		/// <summary>
		/// Gets or sets the axis labels text formatter.
		/// </summary>
		///
		/// <value>An <see cref="IAxisLabelTextFormatter"/> implementation.</value>
		public IAxisLabelTextFormatter LabelTextFormatter {
			// Registered without a change callback, so the formatter is not attached as a logical
			// child and does not inherit the axis binding context.
			get { return (IAxisLabelTextFormatter)GetValue(LabelTextFormatterProperty); }
			set { SetValue(LabelTextFormatterProperty, value); }
		}
		/// <summary>
		/// Gets or sets the appearance settings for the axis.
		/// </summary>
		///
		/// <value>An <see cref="AxisStyle"/> object that defines the axis appearance settings.</value>
		public AxisStyle Style {
			// Null by default; assigning a style triggers OnLogicalChildChanged so the style joins
			// the axis element tree.
			get { return (AxisStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		/// <summary>
		/// Gets or sets the option that synchronizes chart axes. Axes that are bound to a synchronizer are linearly scaled in such a way that the interval between major ticks is integral. Start and end positions are automatically aligned to minimize unused space.
		/// </summary>
		///
		/// <value>A <see cref="DevExpress.Maui.Charts.ChartSynchronizer"/> object&#160;that synchronizes chart axes.</value>
		public ChartSynchronizer Synchronizer {
			// No change callback is registered, so one synchronizer instance can be shared by
			// several axes without being re-parented to any of them.
			get { return (ChartSynchronizer)GetValue(SynchronizerProperty); }
			set { SetValue(SynchronizerProperty, value); }
		}
		/// <summary>
		/// Gets or sets options that define how to display the axis title.
		/// </summary>
		///
		/// <value>An&#160;<see cref="AxisTitle"/>&#160;object that defines how to display the axis labels.</value>
		public AxisTitle Title {
			// Null by default; a new title is attached as a logical child of the axis.
			get { return (AxisTitle)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}
		/// <summary>
		/// Gets or sets the value indicating whether the axis is visible.
		/// </summary>
		///
		/// <value><c>true</c>&#160;to show the axis on the chart; otherwise, <c>false</c>.</value>
		public bool Visible {
			// Defaults to true, so an axis is shown unless explicitly hidden.
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
		/// <summary>
		/// Gets or sets options that define how to display the axis.
		/// </summary>
		///
		/// <value>An <see cref="AxisLayout"/> object that defines how to display the axis on the chart.</value>
		public AxisLayout Layout {
			// Null by default and registered without a change callback, so the layout object is
			// not re-parented when assigned.
			get { return (AxisLayout)GetValue(LayoutProperty); }
			set { SetValue(LayoutProperty, value); }
		}
		/// <summary>
		/// Gets or sets options that define how to display the axis on the chart.
		/// </summary>
		///
		/// <value>An <see cref="AxisDisplayPositionBase"/> object that defines how to display the axis on the chart.</value>
		public AxisDisplayPositionBase DisplayPosition {
			// Null by default; assigning a position object runs OnLogicalChildChanged to attach it
			// to this axis.
			get { return (AxisDisplayPositionBase)GetValue(DisplayPositionProperty); }
			set { SetValue(DisplayPositionProperty, value); }
		}

		/// <summary>
		/// Protected so only derived axis types such as AxisX can be constructed.
		/// </summary>
		protected AxisBase() { }
	}
}
