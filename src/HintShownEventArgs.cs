/*
 * Event data that holds a screen point and the series point data list passed to the constructor.
 * The constructor stores the list reference as given, and both setters are private.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
    public class HintShownEventArgs : EventArgs {
        public Point ScreenPoint { get; private set; }
        public IList<SeriesPointData> SeriesPointData { get; private set; }
        public HintShownEventArgs(Point screenPoint, IList<SeriesPointData> seriesPointData) {
            ScreenPoint = screenPoint;
            SeriesPointData = seriesPointData;
        }
    }
}
