using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// A controller that carries an element's settings to its native counterpart.
    /// </summary>
    public interface INativeElementController {
    }
    /// <summary>
    /// An element keeps its changes and calls until a controller attaches and replays them.
    /// </summary>
    public interface IChartElement {
        ICollection<UserPublicActionBase> UnlistenedUpdates { get; }
        void SetController(INativeElementController controller);
    }
    public interface IChartBaseController : INativeElementController {
        SeriesPointInfo[] SelectedItems { get; }
        void HideHint();
        void ShowHint(Point screenPoint);
        void ShowHint(int seriesIndex, int pointIndex);
        void SetSelected(int seriesIndex, int pointIndex, bool isSelect);
        void ResumeRender();
        void SuspendRender();
    }
    public interface IBubbleSeriesController : INativeElementController {
        void ResetMinMaxSizes();
    }
    public interface IRangeBaseController : INativeElementController {
        void ResetRange();
        void ResetVisualRange();
    }
    interface IXYSeriesDataOwner {
        IXYSeriesData Data { get; }
        ValueType SeriesValueTypes { get; }
    }
    /// <summary>
    /// A collection that joins the logical tree through a bindable wrapper.
    /// </summary>
    interface IWrappedElement {
        BindableObject CreateWrapper();
        void DestroyWrapper();
    }
}
