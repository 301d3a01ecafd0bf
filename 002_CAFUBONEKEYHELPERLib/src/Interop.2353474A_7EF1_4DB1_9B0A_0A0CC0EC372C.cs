/*
 * Casts a COM server to a connection point container, then Init finds one connection point by a
 * fixed interface identifier and creates an empty list of event sink helpers. Init must run before
 * either field is used. Dispose calls Cleanup before suppressing finalization.
 */
namespace CAFUBONEKEYHELPERLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DCaSyralorEKeyHelperEvents_EventProvider : _DCaSyralorEKeyHelperEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;

            Guid g = new Guid(new byte[] { 0x2b, 0xd3, 0x71, 0x4a, 0x67, 0x8c, 0xed, 0x47, 0xa1, 0x91, 0x12, 0x1c, 0x6d, 0x57, 0x65, 0x2c });

            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DCaSyralorEKeyHelperEvents_EventProvider(object pUnkserver)
        {
            // The cast throws InvalidCastException if the server has no connection point
            // container.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pUnkserver;
        }

        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
