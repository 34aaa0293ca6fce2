/*
 * Caches one native object. The first call's factory creates it, and later calls return the cached
 * object without invoking their factories. A null result is not cached.
 */
using System;
using DevExpress.Maui.Charts.Internal;
using DevExpress.Licensing;
using DevExpress.Maui.Charts;
using Microsoft.Maui.Graphics;
namespace DevExpress.Maui.Charts {
    public class ChartSynchronizer {
        object nativeObject;
        internal object GetNativeObject(Func<object> createNativeObjectAction) {
            if(nativeObject == null)
                nativeObject = createNativeObjectAction.Invoke();
            return nativeObject;
        }
    }
}
