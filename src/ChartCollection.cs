/*
 * Observable collection of chart elements that creates one ElementsCollectionWrapper when asked
 * and disposes it on destroy. Repeated CreateWrapper calls return the same wrapper until
 * DestroyWrapper clears it. A DestroyWrapper call with no wrapper does nothing.
 */
using DevExpress.Maui.Charts.Internal;
using System.Collections.ObjectModel;
using DevExpress.Maui.Charts;
using Microsoft.Maui.Controls;
using DevExpress.Licensing;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
namespace DevExpress.Maui.Charts {
    public class ChartCollection<T> : ObservableCollection<T>, IWrappedElement where T : IChartElement {
        ElementsCollectionWrapper elementsCollectionWrapper;
        BindableObject IWrappedElement.CreateWrapper() {
            if(elementsCollectionWrapper == null)
                elementsCollectionWrapper = new ElementsCollectionWrapper(this);
            return elementsCollectionWrapper;
        }
        void IWrappedElement.DestroyWrapper() {
            if(elementsCollectionWrapper != null) {
                elementsCollectionWrapper.Dispose();
                elementsCollectionWrapper = null;
            }
        }
    }
}
