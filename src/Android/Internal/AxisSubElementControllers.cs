/*
 * Keeps the smaller parts of an axis, hint options, labels, titles, text and axis styles, label
 * notation and date-time format replacement, in step with their native counterparts. Each
 * controller creates its native object in CreateNativeElement and, on a property change, lets its
 * base handle the name before copying the changed value across. Nested parts such as a label's
 * style and that style's text style go through child controllers the parent creates in its
 * constructor, assigns from UpdateElement's result and disposes in its own Dispose.
 * AxisLabelTextFormatter stands apart: it lets the native chart call a MAUI label formatter.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using Android.Content;
using Nav = DevExpress.Android.Charts;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// Copies the two visibility flags of the axis hint, the line and the label.
    /// </summary>
    class AxisHintOptionsController : ChartElementController {
        public new AxisHintOptions Element => (AxisHintOptions)base.Element;
        public new Nav.AxisHintOptions NativeElement => (Nav.AxisHintOptions)base.NativeElement;
        public AxisHintOptionsController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.LineVisible):
                NativeElement.LineVisible = Element.LineVisible;
                break;
                case nameof(Element.LabelVisible):
                NativeElement.LabelVisible = Element.LabelVisible;
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisHintOptions();
        }
    }
    /// <summary>
    /// Abstract because the native kind differs: subclasses supply CreateNativeElement, while
    /// Visible and Style are handled here for both label kinds.
    /// </summary>
    abstract class AxisLabelBaseController : ChartElementController {
        readonly TextElementStyleController<Nav.AxisLabelStyle> styleController;
        public new AxisLabelBase Element => (AxisLabelBase)base.Element;
        public new Nav.AxisLabelBase NativeElement => (Nav.AxisLabelBase)base.NativeElement;
        protected AxisLabelBaseController(Context context) : base(context) {
            // The style controller is typed for Nav.AxisLabelStyle, so both label kinds get the
            // same native style type.
            styleController = new TextElementStyleController<Nav.AxisLabelStyle>(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.Visible):
                NativeElement.Visible = Element.Visible;
                break;
                case nameof(Element.Style):
                // A replaced Style object goes through the same child controller; its result is
                // the native style assigned to the label.
                NativeElement.Style = (Nav.AxisLabelStyle)styleController.UpdateElement(Element.Style);
                break;
            }
        }
        /// <summary>
        /// The style controller is released before the base, as in every controller here that owns
        /// a child.
        /// </summary>
        public override void Dispose() {
            styleController.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// Ordinary axis labels: the shared visibility and style, plus position, format, staggering,
    /// angle and overlap handling.
    /// </summary>
    class AxisLabelController : AxisLabelBaseController {
        readonly AxisLabelResolveOverlappingOptionsController resolveOverlappingOptionsController;
        public new AxisLabel Element => (AxisLabel)base.Element;
        public new Nav.AxisLabel NativeElement => (Nav.AxisLabel)base.NativeElement;
        public AxisLabelController(Context context) : base(context) {
            resolveOverlappingOptionsController = new AxisLabelResolveOverlappingOptionsController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.Position):
                // Position is an enum passed as its integer value, as are the other enum settings
                // in this file.
                NativeElement.Position = (int)Element.Position;
                break;
                case nameof(Element.TextFormat):
                NativeElement.TextFormat = Element.TextFormat;
                break;
                case nameof(Element.Staggered):
                NativeElement.Staggered = Element.Staggered;
                break;
                case nameof(Element.Angle):
                NativeElement.Angle = Element.Angle;
                break;
                case nameof(Element.ResolveOverlappingOptions):
                // The overlap options have a child controller of their own, disposed with this
                // one.
                NativeElement.ResolveOverlappingOptions = (Nav.AxisLabelResolveOverlappingOptions)resolveOverlappingOptionsController.UpdateElement(Element.ResolveOverlappingOptions);
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisLabel();
        }
        public override void Dispose() {
            resolveOverlappingOptionsController.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// Strip labels add only their text to what the base label controller maps.
    /// </summary>
    class StripAxisLabelController : AxisLabelBaseController {
        public new StripAxisLabel Element => (StripAxisLabel)base.Element;
        public new Nav.StripAxisLabel NativeElement => (Nav.StripAxisLabel)base.NativeElement;
        public StripAxisLabelController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if(e.PropertyName == nameof(Element.Text))
                NativeElement.Text = Element.Text;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.StripAxisLabel();
        }
    }
    /// <summary>
    /// Maps a single flag: whether overlapping labels may be hidden.
    /// </summary>
    class AxisLabelResolveOverlappingOptionsController : ChartElementController {
        public new AxisLabelResolveOverlappingOptions Element => (AxisLabelResolveOverlappingOptions)base.Element;
        public new Nav.AxisLabelResolveOverlappingOptions NativeElement => (Nav.AxisLabelResolveOverlappingOptions)base.NativeElement;
        public AxisLabelResolveOverlappingOptionsController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if(e.PropertyName == nameof(Element.AllowHide))
                NativeElement.AllowHide = Element.AllowHide;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisLabelResolveOverlappingOptions();
        }
    }
    /// <summary>
    /// For the label and title styles: the native kind is the type argument.
    /// </summary>
    class TextElementStyleController<TNative> : ChartElementController where TNative : Nav.TextElementStyleBase, new() {
        /// <summary>
        /// The text style under the element style has its own child controller, created once.
        /// </summary>
        readonly TextStyleController textStyleController;
        public new TextElementStyleBase Element => (TextElementStyleBase)base.Element;
        /// <summary>
        /// The cast is to the type argument, which is the type CreateNativeElement made.
        /// </summary>
        public new TNative NativeElement => (TNative)base.NativeElement;
        public TextElementStyleController(Context context) : base(context) {
            textStyleController = new TextStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if(e.PropertyName == nameof(Element.TextStyle))
                NativeElement.TextStyle = (Nav.TextStyle)textStyleController.UpdateElement(Element.TextStyle);
        }
        protected override Nav.ChartElement CreateNativeElement() {
            // The new() constraint on TNative is what lets this construct the native style without
            // knowing its kind.
            return new TNative();
        }
        public override void Dispose() {
            textStyleController.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// Color and size are copied as the element holds them, with no conversion.
    /// </summary>
    class TextStyleController : ChartElementController {
        public new TextStyle Element => (TextStyle)base.Element;
        public new Nav.TextStyle NativeElement => (Nav.TextStyle)base.NativeElement;
        public TextStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.Color):
                NativeElement.Color = Element.Color;
                break;
                case nameof(Element.Size):
                NativeElement.Size = Element.Size;
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.TextStyle();
        }
    }
    /// <summary>
    /// Maps colors, thicknesses, tickmark lengths and dash settings directly, and the visibility
    /// settings as integers.
    /// </summary>
    class AxisStyleController : ChartElementController {
        public new AxisStyle Element => (AxisStyle)base.Element;
        public new Nav.AxisStyle NativeElement => (Nav.AxisStyle)base.NativeElement;
        public AxisStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.InterlacedColor):
                NativeElement.InterlacedColor = Element.InterlacedColor;
                break;
                case nameof(Element.LineColor):
                NativeElement.LineColor = Element.LineColor;
                break;
                case nameof(Element.LineThickness):
                NativeElement.LineThickness = Element.LineThickness;
                break;
                case nameof(Element.MajorGridlinesColor):
                NativeElement.MajorGridlinesColor = Element.MajorGridlinesColor;
                break;
                case nameof(Element.MajorGridlinesThickness):
                NativeElement.MajorGridlinesThickness = Element.MajorGridlinesThickness;
                break;
                case nameof(Element.MajorTickmarksLength):
                NativeElement.MajorTickmarksLength = Element.MajorTickmarksLength;
                break;
                case nameof(Element.MajorTickmarksThickness):
                NativeElement.MajorTickmarksThickness = Element.MajorTickmarksThickness;
                break;
                case nameof(Element.MajorTickmarkDashes):
                NativeElement.MajorTickmarkDashes = Element.MajorTickmarkDashes;
                break;
                case nameof(Element.MinorGridlinesColor):
                NativeElement.MinorGridlinesColor = Element.MinorGridlinesColor;
                break;
                case nameof(Element.MinorGridlinesThickness):
                NativeElement.MinorGridlinesThickness = Element.MinorGridlinesThickness;
                break;
                case nameof(Element.MinorTickmarksLength):
                NativeElement.MinorTickmarksLength = Element.MinorTickmarksLength;
                break;
                case nameof(Element.MinorTickmarksThickness):
                NativeElement.MinorTickmarksThickness = Element.MinorTickmarksThickness;
                break;
                case nameof(Element.MinorTickmarkDashes):
                NativeElement.MinorTickmarkDashes = Element.MinorTickmarkDashes;
                break;
                case nameof(Element.InterlacedVisible):
                // The visibility settings are enums sent as integers, so their numbering has to
                // match the native side's.
                NativeElement.InterlacedVisible = (int)Element.InterlacedVisible;
                break;
                case nameof(Element.LineVisible):
                NativeElement.LineVisible = (int)Element.LineVisible;
                break;
                case nameof(Element.MajorGridlinesVisible):
                NativeElement.MajorGridlinesVisible = (int)Element.MajorGridlinesVisible;
                break;
                case nameof(Element.MajorTickmarksVisible):
                NativeElement.MajorTickmarksVisible = (int)Element.MajorTickmarksVisible;
                break;
                case nameof(Element.MinorGridLinesVisible):
                NativeElement.MinorGridLinesVisible = (int)Element.MinorGridLinesVisible;
                break;
                case nameof(Element.MinorTickmarksVisible):
                NativeElement.MinorTickmarksVisible = (int)Element.MinorTickmarksVisible;
                break;
                case nameof(Element.MajorGridlineDashes):
                NativeElement.MajorGridlineDashes = Element.MajorGridlineDashes;
                break;
                case nameof(Element.MinorGridlineDashes):
                NativeElement.MinorGridlineDashes = Element.MinorGridlineDashes;
                break;
            }
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisStyle();
        }
    }
    /// <summary>
    /// Shared by titles: text, visibility and style, with the native title kind left to subclasses.
    /// </summary>
    abstract class TitleBaseController : ChartElementController {
        readonly TextElementStyleController<Nav.TitleStyle> styleController;
        public new TitleBase Element => (TitleBase)base.Element;
        public new Nav.TitleBase NativeElement => (Nav.TitleBase)base.NativeElement;
        protected TitleBaseController(Context context) : base(context) {
            // Titles use Nav.TitleStyle where labels use Nav.AxisLabelStyle; the generic style
            // controller serves both.
            styleController = new TextElementStyleController<Nav.TitleStyle>(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.Text):
                NativeElement.Text = Element.Text;
                break;
                case nameof(Element.Visible):
                NativeElement.Visible = Element.Visible;
                break;
                case nameof(Element.Style):
                NativeElement.Style = (Nav.TitleStyle)styleController.UpdateElement(Element.Style);
                break;
            }
        }
        public override void Dispose() {
            styleController.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// Adds alignment, as an integer, to the shared title mapping.
    /// </summary>
    class AxisTitleController : TitleBaseController {
        public new AxisTitle Element => (AxisTitle)base.Element;
        public new Nav.AxisTitle NativeElement => (Nav.AxisTitle)base.NativeElement;
        public AxisTitleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if(e.PropertyName == nameof(Element.Alignment))
                NativeElement.Alignment = (int)Element.Alignment;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisTitle();
        }
    }
    /// <summary>
    /// Made anew for each notation object, since the native kind follows the element's kind.
    /// </summary>
    class AxisLabelNotationController : ChartElementController {
        /// <summary>
        /// Holds no typed Element or NativeElement, since either may be one of several kinds.
        /// </summary>
        public AxisLabelNotationController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // Scientific notation is the one kind with a setting to map; the element and native
            // object are cast to the scientific kinds when that name arrives.
            if(e.PropertyName == nameof(AxisLabelScientificNotation.ScientificNotation))
                ((Nav.AxisLabelScientificNotation)NativeElement).ScientificNotation = (int)((AxisLabelScientificNotation)Element).ScientificNotation;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            // Scientific elements get a native scientific notation, engineering ones a native
            // engineering notation, and any other notation the native base type.
            if(Element is AxisLabelScientificNotation)
                return new Nav.AxisLabelScientificNotation();
            if(Element is AxisLabelEngineeringNotation)
                return new Nav.AxisLabelEngineeringNotation();
            return new Nav.AxisLabelNotationBase();
        }
    }
    class AxisLabelFormatAutoReplaceOptionsController : ChartElementController {
        /// <summary>
        /// The collection currently subscribed to, kept so the subscription can be removed when it
        /// is replaced or on disposal.
        /// </summary>
        DateTimeLabelFormatCollection labelFormats;
        public new AxisLabelFormatAutoReplaceOptions Element => (AxisLabelFormatAutoReplaceOptions)base.Element;
        public new Nav.AxisLabelFormatAutoReplaceOptions NativeElement => (Nav.AxisLabelFormatAutoReplaceOptions)base.NativeElement;
        public AxisLabelFormatAutoReplaceOptionsController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.Enabled):
                NativeElement.Enabled = Element.Enabled;
                break;
                case nameof(Element.LabelFormats):
                // Unsubscribing first stops the old collection from rewriting the native formats
                // after it has been replaced.
                UnsubscribeLabelFormats();
                labelFormats = Element.LabelFormats;
                labelFormats.CollectionChanged += LabelFormatsChanged;
                // Called directly once to fill the native formats from the new collection; passing
                // null is harmless since the handler ignores the event arguments.
                LabelFormatsChanged(labelFormats, null);
                break;
            }
        }
        // The native side gets the unit/format pairs anew on every change of the collection.
        void LabelFormatsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Clearing first drops formats for units no longer in the collection; each format is
            // then stored under its measure unit's integer value, so a later entry with the same
            // unit replaces an earlier one.
            NativeElement.LabelFormats.Clear();
            foreach(var labelFormat in labelFormats)
                NativeElement.LabelFormats[(int)labelFormat.MeasureUnit] = labelFormat.Format;
        }
        void UnsubscribeLabelFormats() {
            if(labelFormats != null)
                labelFormats.CollectionChanged -= LabelFormatsChanged;
        }
        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.AxisLabelFormatAutoReplaceOptions();
        }
        public override void Dispose() {
            UnsubscribeLabelFormats();
            base.Dispose();
        }
    }
    /// <summary>
    /// Adapts a MAUI label formatter to the native formatter interface: the native chart calls
    /// Format, which forwards the value and returns the wrapped formatter's text.
    /// </summary>
    class AxisLabelTextFormatter : Nav.IAxisLabelTextFormatter {
        readonly IAxisLabelTextFormatter formatter;
        public AxisLabelTextFormatter(IAxisLabelTextFormatter formatter) {
            this.formatter = formatter;
        }
        public string Format(object value) {
            return formatter.Format(value);
        }
    }
}
