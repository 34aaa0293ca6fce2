namespace DevExpress.Maui.Charts {
    public interface IPointColorizer { }
    public interface IStackedPointColorizer { }
    public interface IWeightedPointColorizer { }
    public interface IRangePointColorizer { }
    public interface ISegmentColorizer { }
    public interface IStackedSegmentColorizer { }
    public interface IFillColorizer { }
    public interface IStackedFillColorizer { }
    public interface IRangeFillColorizer { }
    public interface ICustomColorizerNumericValueProvider { }
    public interface ICalculatedSeriesData { }
    public interface IPointTextProvider { }
    public interface ISeriesLabelTextProvider { }
    public interface IStripsBase { }
    /// <summary>
    /// Supplied by the app; the native axis asks it for each label's text.
    /// </summary>
    public interface IAxisLabelTextFormatter {
        string Format(object value);
    }
    /// <summary>
    /// Supplied by the app; a key identifies a data point in selections and hints.
    /// </summary>
    public interface IXYSeriesData {
        object GetKey(int index);
    }
    public interface IPieSeriesData {
        object GetKey(int index);
    }
}
