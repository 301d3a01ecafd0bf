namespace CAFUBONFAPHELPERLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface: its CoClass attribute makes new CaSyralorFAPHelper() create
    /// CaSyralorFAPHelperClass, and it shares the Guid of _DCaSyralorFAPHelper so the cast of the
    /// created object to it asks the component for that dispatch interface.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CaSyralorFAPHelperClass))]
    [System.Runtime.InteropServices.GuidAttribute("68CAC702-E40C-4D7E-917A-20564EE851A9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface CaSyralorFAPHelper : _DCaSyralorFAPHelper, _DCaSyralorFAPHelperEvents_Event {
    }
    
    /// <summary>
    /// Events dispinterface of the component; the provider's Init asks for its connection point by
    /// this Guid. The component declares no events, so it has no members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("77656E34-258F-4968-8452-F8B12D2C59F1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCaSyralorFAPHelperEvents {
    }
    
    /// <summary>
    /// Managed event view of _DCaSyralorFAPHelperEvents; ComEventInterface names the provider that
    /// the runtime creates over the component for add and remove.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DCaSyralorFAPHelperEvents), typeof(_DCaSyralorFAPHelperEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DCaSyralorFAPHelperEvents_Event {
    }
}
