/*
 * Defines bindable chart elements that color points by bands of values. A shared base owns a
 * read-only ColorStops collection that each instance creates for itself. The subclasses differ
 * mainly in which point-colorizer interfaces they declare, so the same kind of band definition can
 * be attached wherever a plain, stacked, weighted or range colorizer is expected. The range
 * variant adds a ValueLevel setting, and the custom variant adds a ValueProvider.
 */
namespace DevExpress.Maui.Charts {
    public class BandPointColorizerBase : ChartElement {
        /// <summary>
        /// The key stays private, so only this class can assign ColorStops; outside code sees a
        /// getter only and must edit the existing collection rather than replace it. The registered
        /// default is null and is overwritten in the constructor.
        /// </summary>
        static readonly Microsoft.Maui.Controls.BindablePropertyKey ColorStopsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<BandPointColorizerBase, ColorStopCollection>(nameof(ColorStops), null);
        public static readonly Microsoft.Maui.Controls.BindableProperty ColorStopsProperty = ColorStopsPropertyKey.BindableProperty;

        public ColorStopCollection ColorStops { get { return (ColorStopCollection)GetValue(ColorStopsProperty); } }

        public BandPointColorizerBase() {
            // The collection is created per instance here rather than given as the property's
            // default, because a reference-type default on a static bindable property would be one
            // object shared by every instance.
            SetValue(ColorStopsPropertyKey, new ColorStopCollection());
        }
    }
    public class ValueBandPointColorizer : BandPointColorizerBase, IPointColorizer, IStackedPointColorizer, IWeightedPointColorizer {
    }
    public class RangeValueBandPointColorizer : BandPointColorizerBase, IRangePointColorizer {
        /// <summary>
        /// Defaults to High, so a range colorizer reads the high level unless it is told otherwise.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeValueBandPointColorizer, RangeSeriesValueLevel>(nameof(ValueLevel), RangeSeriesValueLevel.High);


        public RangeSeriesValueLevel ValueLevel { get { return (RangeSeriesValueLevel)GetValue(ValueLevelProperty); } set { SetValue(ValueLevelProperty, value); } }

    }
    public class StackedValueBandPointColorizer : BandPointColorizerBase, IStackedPointColorizer {
    }
    public class WeightedValueBandPointColorizer : BandPointColorizerBase, IWeightedPointColorizer {
    }
    public class CustomValueBandPointColorizer : BandPointColorizerBase, IPointColorizer, IStackedPointColorizer, IWeightedPointColorizer, IRangePointColorizer {
        /// <summary>
        /// Null by default; this is the only band colorizer here that declares all four colorizer
        /// interfaces while adding its own value source.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty ValueProviderProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CustomValueBandPointColorizer, ICustomColorizerNumericValueProvider>(nameof(ValueProvider), null);

        public ICustomColorizerNumericValueProvider ValueProvider { get { return (ICustomColorizerNumericValueProvider)GetValue(ValueProviderProperty); } set { SetValue(ValueProviderProperty, value); } }
    }
}
