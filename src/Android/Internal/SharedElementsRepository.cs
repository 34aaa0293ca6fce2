/*
 * Reference-counted sharing of controllers between owners. Each element maps to one controller,
 * and each controller keeps a count per owner. Adding raises the owner's count and releasing
 * lowers it; once no owner has a count left, the controller is forgotten and disposed.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Charts.Android.Internal {
    /// <summary>
    /// One controller per element, shared by its owners. Each owner's uses are counted; the
    /// controller is disposed when the last owner releases it.
    /// </summary>
    class SharedElementsRepository<TElement, TController, TOwner> where TElement : class where TController : class, IDisposable {
        /// <summary>
        /// Element to its shared controller; AddElementController overwrites any earlier entry for
        /// the same element.
        /// </summary>
        readonly Dictionary<TElement, TController> controllers = new Dictionary<TElement, TController>();
        /// <summary>
        /// Per controller, how many times each owner has added it.
        /// </summary>
        readonly Dictionary<TController, Dictionary<TOwner, int>> counters = new Dictionary<TController, Dictionary<TOwner, int>>();

        public TController GetElementController(TElement element) {
            // Null elements and unknown elements both give null.
            return element != null && controllers.TryGetValue(element, out var controller) ? controller : null;
        }
        public void AddElementController(TElement element, TController controller, TOwner owner) {
            controllers[element] = controller;
            CreateOrUpdateCounter(controller, owner);
        }
        public void CreateOrUpdateCounter(TController controller, TOwner owner) {
            if(!counters.TryGetValue(controller, out var owners))
                counters[controller] = owners = new Dictionary<TOwner, int>();
            // An owner that adds the same controller twice needs two releases to let it go.
            owners[owner] = owners.TryGetValue(owner, out int count) ? count + 1 : 1;
        }
        public void ReleaseElementController(TElement element, TOwner owner) {
            var controller = GetElementController(element);
            // Nothing happens for a null or unknown element, or for an owner that holds no count.
            if(controller == null || !counters[controller].TryGetValue(owner, out int count))
                return;
            if(count > 1) {
                counters[controller][owner] = count - 1;
                return;
            }
            // Example: P holds 2 and Q holds 1. P's first release leaves P at 1 and the second
            // removes P, but Q keeps the controller alive; Q's release then disposes it.
            counters[controller].Remove(owner);
            if(counters[controller].Count > 0)
                return;
            counters.Remove(controller);
            controllers.Remove(element);
            controller.Dispose();
        }
    }
}
