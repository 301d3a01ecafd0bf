/*
 * Declares the managed side of a COM signing helper control, which has three parts: an IDispatch
 * interface with nineteen methods, a creatable coclass whose extern methods the runtime forwards
 * to the registered COM object, and a sink type for the control's event interface. A caller
 * creates CaSyralorFAPHelperClass, which makes the native object from the class Guid. The caller
 * then calls methods whose string arguments are marshaled as BSTRs and whose results come back as
 * bool, int or BSTR. The class and the interface must agree on each DispId, because dispatch goes
 * by number. Several methods take no input, so what they return can only come from state the COM
 * object keeps between calls on the same instance.
 */
namespace CAFUBONFAPHELPERLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach this sink only through the interfaces it implements. FHidden keeps it out of type
    /// library browsers. The sink declares no handler methods of its own.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DCaSyralorFAPHelperEvents_SinkHelper : _DCaSyralorFAPHelperEvents {
        
        /// <summary>
        /// Public and writable so that code outside the class can store and read a value here.
        /// Nothing in this type reads or changes the field after construction.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; outside callers cannot
        /// construct one directly.
        /// </summary>
        internal _DCaSyralorFAPHelperEvents_SinkHelper() {
            // Assigns the same value the field would hold by default, so the starting value is
            // zero whether or not this line runs.
            m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// The source interface list is one string of type names separated by null characters and
    /// closed by a double null. Here it names a single interface as the events this class raises.
    /// ComImport with the Guid means that new CaSyralorFAPHelperClass() asks COM to create the
    /// object registered under that class id, and it throws a COMException if none is registered.
    /// FCanCreate marks the type as creatable and FControl marks it as a control in the type
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CAFUBONFAPHELPERLib._DCaSyralorFAPHelperEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("5B292E0D-2412-4540-9CE6-D7308EA5FE60")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CaSyralorFAPHelperClass : _DCaSyralorFAPHelper, CaSyralorFAPHelper, _DCaSyralorFAPHelperEvents_Event {
        
        /// <summary>
        /// Each DispId must equal the one on the matching _DCaSyralorFAPHelper member, because
        /// calls are dispatched by DispId and not by name. Renumbering here alone would route a
        /// call to a different native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool SignData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrSignResult);
        
        /// <summary>
        /// Like every member of this class, this is extern with InternalCall. There is no managed
        /// body; the runtime forwards the call through IDispatch to the COM object with DispId 2.
        /// The three strings travel as BSTRs, and a null managed string goes across as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool ImportCertAuth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszCertAuthData);
        
        /// <summary>
        /// Returns two values through ref parameters. The caller's int and string are passed in,
        /// and whatever the COM method stores is copied back into the caller's variables
        /// afterwards. C# requires both to be assigned before the call. GetErrorCode and
        /// GetErrorMsg return an int and a string of their own, one per call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool GetError(ref int pnErrorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrErrorMsg);
        
        /// <summary>
        /// Takes the same three strings as SignData but hands back its result as the return value
        /// instead of through a ref string. It therefore has no bool result; a caller that wants a
        /// true or false outcome has SignData for that.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignData2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign);
        
        /// <summary>
        /// Takes no arguments, so its int can only reflect state inside the COM object from earlier
        /// calls on the same instance, not anything passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern int GetErrorCode();
        
        /// <summary>
        /// The returned BSTR is converted to a managed string. A null BSTR from the native side
        /// arrives as null, so callers should check before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorMsg();
        
        /// <summary>
        /// The last argument is a managed bool, which IDispatch carries as a VARIANT_BOOL. That is
        /// why it has no BStr MarshalAs like the two string parameters beside it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool ExportCertAuth2File([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, bool bCertStoreRemove);
        
        /// <summary>
        /// Takes nothing and returns bool, so it can only act on whatever the COM object holds
        /// internally at the time of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool ResetCAData();
        
        /// <summary>
        /// Takes a signer ID and key in the same order as SignData, ImportCertAuth and
        /// InitGetCAData. Both are plain strings, so passing them swapped still compiles and is
        /// only caught, if at all, by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool ChangePassword([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey);
        
        /// <summary>
        /// Among DispIds 10 through 16 this is the only member that takes input. The getters after
        /// it take none, so what they return can only reflect state the COM object holds on this
        /// instance, which this call's arguments may set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool InitGetCAData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey);
        
        /// <summary>
        /// Each getter from here to DispId 16 has the same shape: no arguments and a BSTR result
        /// marshaled back as a managed string. Only the DispId tells the dispatcher which native
        /// method to run, so a wrong number would quietly return a different value of the same
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCADataSeqNO();
        
        /// <summary>
        /// The value comes back as a string, not a DateTime. Any conversion to a date is up to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCADataNotBefore();
        
        /// <summary>
        /// Same marshaling as GetCADataNotBefore. The two are separate dispatch calls, so each
        /// value is read at the moment of its own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCADataNotAfter();
        
        /// <summary>
        /// Another no-argument BSTR getter, following the same null-to-null rule as the other
        /// string results.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCADataFinger();
        
        /// <summary>
        /// Same shape as the neighbouring getters; a caller cannot tell them apart by signature,
        /// only by name and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCADataIssuer();
        
        /// <summary>
        /// The last getter in the DispId 11 to 16 run; after it the members take their own
        /// arguments again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCADataSubject();
        
        /// <summary>
        /// Uses its own parameter names rather than the signer pair, but the same BSTR marshaling.
        /// The file value is passed on as a plain string, and the managed side does no checking of
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool AddPreSignData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPWD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszFile);
        
        /// <summary>
        /// Takes only the first of the three strings that AddPreSignData accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool DelPreSignData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID);
        
        /// <summary>
        /// Takes no arguments, unlike DelPreSignData with its single string, and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern bool ClearPreSignData();
    }
    
    /// <summary>
    /// InterfaceIsIDispatch routes calls through IDispatch::Invoke with each member's DispId rather
    /// than through vtable slots. The order of members here therefore does not decide which native
    /// method runs. FHidden hides the interface in type library browsers and FDispatchable marks it
    /// as callable through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("68CAC702-E40C-4D7E-917A-20564EE851A9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCaSyralorFAPHelper {
        
        /// <summary>
        /// The DispIds 1 to 19 here are the contract that CaSyralorFAPHelperClass mirrors. Change
        /// both together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool SignData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrSignResult);
        
        /// <summary>
        /// Must keep the same signature as the class's ImportCertAuth. The class implements this
        /// member through its public method of matching shape, so changing one side alone breaks
        /// the build.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ImportCertAuth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszCertAuthData);
        
        /// <summary>
        /// Both parameters are in-out: the native side receives the caller's starting values and
        /// may overwrite them before they are copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool GetError(ref int pnErrorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrErrorMsg);
        
        /// <summary>
        /// The return attribute marshals the result as a BSTR; the class member carries the same
        /// attribute, and the two must stay alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignData2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign);
        
        /// <summary>
        /// Returns the int directly with no parameters. In contrast, GetError reports an int
        /// through a ref argument and also returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        int GetErrorCode();
        
        /// <summary>
        /// Same pairing rule as the other members: this DispId and return marshaling must match
        /// GetErrorMsg on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetErrorMsg();
        
        /// <summary>
        /// The bool parameter has no MarshalAs here either. Adding one on just one side would make
        /// the class member and this member marshal the value differently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ExportCertAuth2File([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, bool bCertStoreRemove);
        
        /// <summary>
        /// A no-argument bool method, dispatched purely by DispId 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ResetCAData();
        
        /// <summary>
        /// Takes the same signer ID and key pair as the other signer methods, in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ChangePassword([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey);
        
        /// <summary>
        /// The only member in the DispId 10 to 16 range that accepts arguments, as on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool InitGetCAData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey);
        
        /// <summary>
        /// The getters from here to DispId 16 each return a BSTR and take nothing, so their DispIds
        /// are the only thing distinguishing them to the dispatcher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCADataSeqNO();
        
        /// <summary>
        /// Returned as a string; no date type is involved in the marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCADataNotBefore();
        
        /// <summary>
        /// Paired with GetCADataNotBefore; each is its own dispatch call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCADataNotAfter();
        
        /// <summary>
        /// Same BSTR return marshaling as the neighbouring getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCADataFinger();
        
        /// <summary>
        /// Same shape as the other getters; a renumbered DispId would still compile and return a
        /// string from another native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCADataIssuer();
        
        /// <summary>
        /// Last of the no-argument BSTR getters in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCADataSubject();
        
        /// <summary>
        /// Three BSTR inputs with names of their own, not the signer ID and key pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool AddPreSignData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPWD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszFile);
        
        /// <summary>
        /// Takes a single string, the first of the three that AddPreSignData takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool DelPreSignData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID);
        
        /// <summary>
        /// The highest DispId in the contract. A member added after it needs an unused number on
        /// both the interface and the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ClearPreSignData();
    }
}
