/*
 * Abstract base for the series labels, holding the settings they share: an indent, a text pattern,
 * a text provider and a visibility setting. Subclasses add their own position, kind, angle or
 * style properties on top of these.
 */
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Charts;
public abstract class SeriesLabel : StyledElement {
    /// <summary>
    /// Indent starts at DefaultValues.DefaultInt rather than at a literal number.
    /// </summary>
    public static readonly BindableProperty IndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, int>("Indent", DefaultValues.DefaultInt);
    /// <summary>
    /// TextPattern and TextProvider both default to null.
    /// </summary>
    public static readonly BindableProperty TextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, string>("TextPattern", default(string));
    public static readonly BindableProperty TextProviderProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, ISeriesLabelTextProvider>("TextProvider", default(ISeriesLabelTextProvider));
    /// <summary>
    /// DefaultBoolean lets Visible stay at Default instead of being forced to true or false.
    /// </summary>
    public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, DefaultBoolean>("Visible", DefaultBoolean.Default);
    public int Indent {
        get { return (int)GetValue(IndentProperty); }
        set { SetValue(IndentProperty, value); }
    }
    public string TextPattern {
        get { return (string)GetValue(TextPatternProperty); }
        set { SetValue(TextPatternProperty, value); }
    }
    public ISeriesLabelTextProvider TextProvider {
        get { return (ISeriesLabelTextProvider)GetValue(TextProviderProperty); }
        set { SetValue(TextProviderProperty, value); }
    }
    public DefaultBoolean Visible {
        get { return (DefaultBoolean)GetValue(VisibleProperty); }
        set { SetValue(VisibleProperty, value); }
    }
    protected SeriesLabel() {
    }
}
