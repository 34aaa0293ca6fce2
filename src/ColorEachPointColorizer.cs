/*
 * Colors points from a palette and declares itself usable as a plain, stacked, range or weighted
 * point colorizer.
 */
using DevExpress.Maui.Core.Internal;
using System;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
    public class ColorEachPointColorizer : ChartElement, IPointColorizer, IStackedPointColorizer, IRangePointColorizer, IWeightedPointColorizer {
        /// <summary>
        /// The default is an empty array rather than null, so readers of Palette get an array they
        /// can index-check.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PaletteProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorEachPointColorizer, Color[]>(nameof(Palette), Array.Empty<Color>());

        public Color[] Palette { get { return (Color[])GetValue(PaletteProperty); } set { SetValue(PaletteProperty, value); } }
    }
}
