/*
 * Declares the dispatch interface the COM helper object is reached through. Because it is an
 * IDispatch interface, each call is routed by the member's DispId rather than by its position, so
 * each number must equal the DispId the COM object gives that member. CaSyralorEKeyHelperClass
 * repeats all nine members with the same numbers.
 */
namespace CAFUBONEKEYHELPERLib {


  /// <summary>
  /// The Guid is the interface ID. InterfaceIsIDispatch sends every call through IDispatch
  /// invocation, FDispatchable marks the interface as usable that way, and FHidden keeps it out of
  /// browsers.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport]
  [global::System.Runtime.InteropServices.Guid("D6CD5F81-0283-4357-A963-9B03B12E0E0F")]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DCaSyralorEKeyHelper {

    /// <summary>
    /// DispId 1. Writes a string back through the ref pbstrSignResult as well as returning a bool;
    /// the three inputs are marshaled as BSTRs.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool SignData(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrSignResult);

    /// <summary>
    /// DispId 2. Both parameters are ref, so callers must assign them first. The int and the string
    /// come back in one call here, whereas DispIds 4 and 5 return them one at a time.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(2)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool GetError(
      ref int pnErrorCode, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrErrorMsg);

    /// <summary>
    /// DispId 3. Same three inputs as SignData; the string is the return value, marshaled from a
    /// BSTR, and there is no separate bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(3)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string SignData2(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerID, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszSignerKey, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszData2Sign);

    /// <summary>
    /// DispId 4. Plain int return, with no marshaling attribute needed.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(4)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int GetErrorCode();

    /// <summary>
    /// DispId 5. The returned BSTR is converted to a managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(5)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetErrorMsg();

    /// <summary>
    /// DispId 6. Takes no arguments and returns a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(6)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool ResetCAData();

    /// <summary>
    /// DispId 7. Takes three strings; the first, lpcszPID, is the only argument DelPreSignData
    /// takes.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(7)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool AddPreSignData(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPWD, 
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszFile);

    /// <summary>
    /// DispId 8. Takes one lpcszPID string.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(8)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool DelPreSignData(
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpcszPID);

    /// <summary>
    /// DispId 9. Takes no arguments, in contrast to DispId 8's single lpcszPID.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(9)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool ClearPreSignData();
  }
}
