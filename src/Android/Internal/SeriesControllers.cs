/*
 * Controllers that mirror chart series onto native series. Create picks the controller from the
 * series' runtime type. The base class copies the settings all series share; the cartesian
 * controller adds data and axes, the bubble controller adds bubble sizes and a reset, and the pie
 * controller adds only data. Axis controllers come from the repository passed in, and each
 * cartesian controller releases its axes when it is disposed.
 */
using System.ComponentModel;
using Android.Content;
using Nav = DevExpress.Android.Charts;
using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// Copies the settings every series has to its native series.
    /// </summary>
    abstract class SeriesBaseController : ChartElementController {
        protected SeriesBaseController(Context context) : base(context) { }
        public new SeriesBase Element => (SeriesBase)base.Element;
        public new Nav.SeriesBase NativeElement => (Nav.SeriesBase)base.NativeElement;

        public static SeriesBaseController Create(SeriesBase series, Context context, AxisControllerRepository axisControllerRepository) {
            // BubbleSeries is tested before Series so that a bubble series gets the bubble
            // controller; a series that is neither falls to the pie controller.
            if(series is BubbleSeries)
                return new BubbleSeriesController(context, axisControllerRepository);
            if(series is Series)
                return new SeriesController(context, axisControllerRepository);
            return new PieSeriesController(context);
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.DisplayName):
                NativeElement.DisplayName = Element.DisplayName;
                break;
                case nameof(Element.LegendTextPattern):
                NativeElement.LegendTextPattern = Element.LegendTextPattern;
                break;
                case nameof(Element.Visible):
                NativeElement.Visible = Element.Visible;
                break;
                case nameof(Element.VisibleInLegend):
                NativeElement.VisibleInLegend = Element.VisibleInLegend;
                break;
            }
        }
    }
    /// <summary>
    /// A cartesian series: its data, and its own axes taken through the chart's axis repository.
    /// </summary>
    class SeriesController : SeriesBaseController {
        readonly AxisControllerRepository axisControllerRepository;
        /// <summary>
        /// The axes this controller holds in the repository. ReplaceAxis updates them by ref, and
        /// Dispose releases them.
        /// </summary>
        AxisX axisX;
        NumericAxisY axisY;
        public SeriesController(Context context, AxisControllerRepository axisControllerRepository) : base(context) {
            this.axisControllerRepository = axisControllerRepository;
        }
        public new Series Element => (Series)base.Element;
        public new Nav.Series NativeElement => (Nav.Series)base.NativeElement;

        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.Series();
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(XYSeries.Data):
                // One property name covers both kinds that carry data: the XYSeries data if the
                // element is one, else the CalculatedSeries data, else null.
                NativeElement.Data = (Element as XYSeries)?.Data ?? (object)(Element as CalculatedSeries)?.Data;
                break;
                case nameof(Element.AxisX):
                // The native axis from the repository is cast to Nav.AxisX for the native
                // property.
                NativeElement.AxisX = (Nav.AxisX)axisControllerRepository.ReplaceAxis(ref axisX, Element.AxisX, this, Context);
                break;
                case nameof(Element.AxisY):
                NativeElement.AxisY = axisControllerRepository.ReplaceAxis(ref axisY, Element.AxisY, this, Context);
                break;
            }
        }
        public override void Dispose() {
            // Releases both held axes before detaching from the series.
            axisControllerRepository.ReleaseElementController(axisX, this);
            axisControllerRepository.ReleaseElementController(axisY, this);
            base.Dispose();
        }
    }
    class BubbleSeriesController : SeriesController, IBubbleSeriesController {
        public BubbleSeriesController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) { }
        public new BubbleSeries Element => (BubbleSeries)base.Element;
        public new Nav.BubbleSeries NativeElement => (Nav.BubbleSeries)base.NativeElement;

        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.BubbleSeries();
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.MinSize):
                NativeElement.MinSize = Element.MinSize;
                break;
                case nameof(Element.MaxSize):
                NativeElement.MaxSize = Element.MaxSize;
                break;
            }
        }
        /// <summary>
        /// Part of IBubbleSeriesController. It forwards straight to the native series, so it needs
        /// a controller that has been attached.
        /// </summary>
        public void ResetMinMaxSizes() {
            NativeElement.ResetMinMaxSizes();
        }
    }
    class PieSeriesController : SeriesBaseController {
        public PieSeriesController(Context context) : base(context) { }
        public new PieSeries Element => (PieSeries)base.Element;

        protected override Nav.ChartElement CreateNativeElement() {
            return new Nav.PieSeries();
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // Pie data is handed to the native series unchanged.
            if(e.PropertyName == nameof(Element.Data))
                NativeElement.Data = Element.Data;
        }
    }
}
