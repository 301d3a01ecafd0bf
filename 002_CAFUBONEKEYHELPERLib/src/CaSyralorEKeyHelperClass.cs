/*
 * Declares the managed face of a COM class: `new CaSyralorEKeyHelperClass()` has the runtime
 * create the COM object registered under the GUID below, and each extern method call is handed by
 * the runtime to that object under its DispId. String arguments and string results cross as BSTRs,
 * and ref parameters also carry values back from the COM side. The sink helper is a separate
 * object that implements the event interface the class names as its event source.
 */
namespace CAFUBONEKEYHELPERLib {


  /// <summary>
  /// ClassInterfaceType.None stops an automatic class interface from being generated, so COM sees
  /// the sink only through _DCaSyralorEKeyHelperEvents; FHidden keeps the type out of type-library
  /// browsers.
  /// </summary>
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class _DCaSyralorEKeyHelperEvents_SinkHelper : _DCaSyralorEKeyHelperEvents {

    /// <summary>
    /// Holds an int that the owner of the sink stores here; the constructor starts it at 0, and
    /// nothing else in this class changes it.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Internal, so only code in this assembly can create a sink.
    /// </summary>
    internal _DCaSyralorEKeyHelperEvents_SinkHelper() {
      this.m_dwCookie = 0;
    }
  }


  /// <summary>
  /// ComImport together with the Guid makes this the class that `new` instantiates through COM.
  /// ComSourceInterfaces names the event interface the object raises, and each member below repeats
  /// a _DCaSyralorEKeyHelper member with the same DispId, so the two declarations must be changed
  /// together.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(_DCaSyralorEKeyHelperEvents))]
  [global::System.Runtime.InteropServices.Guid("478A9097-6478-41CA-AB72-AD448702FE7E")]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId)]
  public class CaSyralorEKeyHelperClass : global::CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelper, global::CAFUBONEKEYHELPERLib.CaSyralorEKeyHelper, global::CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelperEvents_Event {

    /// <summary>
    /// The result comes back through two channels: a bool return and a string written into
    /// pbstrSignResult. Because the parameter is ref, the caller's current string is also sent in.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool SignData(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrSignResult);

    /// <summary>
    /// C# requires both ref arguments to be assigned before the call; their current values are sent
    /// in, and the values written by the COM side replace them.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(2)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool GetError(
      ref int pnErrorCode, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrErrorMsg);

    /// <summary>
    /// Takes the same three inputs as SignData but returns the string directly instead of a bool
    /// plus a ref string.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(3)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string SignData2(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign);

    /// <summary>
    /// Returns singly the int that GetError writes into pnErrorCode.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(4)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int GetErrorCode();

    /// <summary>
    /// Returns singly the string that GetError writes into pbstrErrorMsg.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(5)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetErrorMsg();

    /// <summary>
    /// Takes no input; the only result is the bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(6)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool ResetCAData();

    /// <summary>
    /// Three BSTR inputs; DelPreSignData takes only the first of them.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(7)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool AddPreSignData(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPWD, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszFile);

    /// <summary>
    /// Takes just the lpcszPID value that AddPreSignData also receives.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(8)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool DelPreSignData(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID);

    /// <summary>
    /// Takes no arguments, unlike DelPreSignData, which names one lpcszPID.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(9)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool ClearPreSignData();
  }
}
