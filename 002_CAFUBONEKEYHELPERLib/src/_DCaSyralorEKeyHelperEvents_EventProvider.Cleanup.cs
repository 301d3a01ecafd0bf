namespace CAFUBONEKEYHELPERLib {


  internal sealed partial class _DCaSyralorEKeyHelperEvents_EventProvider {

    /// <summary>
    /// Unadvises every sink helper by its cookie and releases the connection point, if Init has set
    /// it, under the provider's lock.
    /// </summary>
    private void Cleanup() {
      global::System.Threading.Monitor.Enter(this);
      try {
        if (this.m_ConnectionPoint != null) {
          foreach (global::CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelperEvents_SinkHelper sink in this.m_aEventSinkHelpers) {
            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
          }
          global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
        }
      }
      finally {
        global::System.Threading.Monitor.Exit(this);
      }
    }
  }
}
