namespace CAFUBONFAPHELPERLib {
    internal sealed partial class _DCaSyralorFAPHelperEvents_EventProvider {

        /// <summary>
        /// Unadvises every sink helper by its cookie and releases the connection point, if Init has
        /// set it, under the same lock that subscription changes take.
        /// </summary>
        void Cleanup() {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    foreach (_DCaSyralorFAPHelperEvents_SinkHelper sink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
