/*
 * Base for the indicator series in these files. It keeps an ICalculatedSeriesData in the bindable
 * Data property, and its MemberwiseClone-based Clone preserves each subclass's runtime type.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class CalculatedSeries : Series {
        public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CalculatedSeries, ICalculatedSeriesData>(nameof(Data));

        public ICalculatedSeriesData Data { get { return (ICalculatedSeriesData)GetValue(DataProperty); } set { SetValue(DataProperty, value); } }

        internal override Series Clone() => (CalculatedSeries)MemberwiseClone();
    }
}
