// Stand-in for the maker's core helper package (not served): records which handler draws which view,
// for the app builder extension to register.
using System;
using System.Collections.Generic;
using Microsoft.Maui;

namespace DevExpress.Maui.Core.Internal {
    public static class DevExpressHandlers {
        static readonly Dictionary<Type, Type> handlers = new Dictionary<Type, Type>();
        public static IReadOnlyDictionary<Type, Type> Handlers => handlers;
        public static bool TryAddHandler<TView, THandler>() where TView : IElement where THandler : IElementHandler {
            return handlers.TryAdd(typeof(TView), typeof(THandler));
        }
    }
}
