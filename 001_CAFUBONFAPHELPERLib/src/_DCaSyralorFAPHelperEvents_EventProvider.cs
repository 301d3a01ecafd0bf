/*
 * Reaches one event interface's connection point on a COM object through its connection point
 * container and keeps a list for event sink helpers; Init relies on the container that the
 * constructor stores.
 */
namespace CAFUBONFAPHELPERLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DCaSyralorFAPHelperEvents_EventProvider : global::CAFUBONFAPHELPERLib._DCaSyralorFAPHelperEvents_Event, IDisposable {

        IConnectionPointContainer m_ConnectionPointContainer;
        System.Collections.ArrayList m_aEventSinkHelpers;
        IConnectionPoint m_ConnectionPoint;

        void Init() {
            IConnectionPoint pTmpConnectionPoint = null;
            Guid guid = new Guid("77656e34-258f-4968-8452-f8b12d2c59f1");
            // The GUID selects which event interface's connection point is requested.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pTmpConnectionPoint);
            this.m_ConnectionPoint = (IConnectionPoint)pTmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DCaSyralorFAPHelperEvents_EventProvider(object obj0) {
            // The cast throws if the object lacks IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj0;
        }
        public void Dispose() {
            Cleanup();
            // Stops the finalizer from repeating cleanup that Dispose already performed.
            GC.SuppressFinalize(this);
        }
    }
}
