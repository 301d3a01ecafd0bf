namespace CAFUBONEKEYHELPERLib {


  /// <summary>
  /// Coclass interface: the CoClass attribute makes new CaSyralorEKeyHelper() create
  /// CaSyralorEKeyHelperClass, and the Guid of _DCaSyralorEKeyHelper lets the created object be
  /// cast to it.
  /// </summary>
  [global::System.Runtime.InteropServices.CoClass(typeof(global::CAFUBONEKEYHELPERLib.CaSyralorEKeyHelperClass))]
  [global::System.Runtime.InteropServices.Guid("D6CD5F81-0283-4357-A963-9B03B12E0E0F")]
  [global::System.Runtime.InteropServices.ComImport]
  public interface CaSyralorEKeyHelper : global::CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelper, global::CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelperEvents_Event {
  }


  /// <summary>
  /// Events dispinterface; the provider's Init asks for its connection point by this Guid. The
  /// component declares no events, so it has no members.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport]
  [global::System.Runtime.InteropServices.Guid("4A71D32B-8C67-47ED-A191-121C6D57652C")]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DCaSyralorEKeyHelperEvents {
  }


  /// <summary>
  /// Managed event view of _DCaSyralorEKeyHelperEvents; ComEventInterface names the provider that
  /// the runtime creates over the component for add and remove.
  /// </summary>
  [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelperEvents), typeof(global::CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelperEvents_EventProvider))]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public interface _DCaSyralorEKeyHelperEvents_Event {
  }
}
