using System;
using System.Reflection;
using System.Runtime.InteropServices;
using DAAXMSG2Lib.Stubs;
using Xunit;

public class HelperInteropContractTests
{
    // new on the coclass interface creates its CoClass; each method of the class must carry the
    // DispId of the same-named member of the dispatch interface, which shares the coclass
    // interface's Guid; the events interface is the one the class sources and names a provider
    // whose Dispose, with nothing advised, leaves the connection point untouched.
    [Theory]
    [InlineData(typeof(CAFUBONFAPHELPERLib.CaSyralorFAPHelper), typeof(CAFUBONFAPHELPERLib.CaSyralorFAPHelperClass), typeof(CAFUBONFAPHELPERLib._DCaSyralorFAPHelper), typeof(CAFUBONFAPHELPERLib._DCaSyralorFAPHelperEvents_Event))]
    [InlineData(typeof(CAFUBONEKEYHELPERLib.CaSyralorEKeyHelper), typeof(CAFUBONEKEYHELPERLib.CaSyralorEKeyHelperClass), typeof(CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelper), typeof(CAFUBONEKEYHELPERLib._DCaSyralorEKeyHelperEvents_Event))]
    public void CoClassJoinsInterfaceToClassAndDispIdsMatch(Type coclassInterface, Type coclass, Type dispatchInterface, Type eventInterface)
    {
        Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.True(coclassInterface.IsAssignableFrom(coclass));
        Assert.Equal(dispatchInterface.GUID, coclassInterface.GUID);

        MethodInfo[] methods = coclass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        Assert.Equal(dispatchInterface.GetMethods().Length, methods.Length);
        foreach (MethodInfo method in methods)
            Assert.Equal(dispatchInterface.GetMethod(method.Name).GetCustomAttribute<DispIdAttribute>().Value, method.GetCustomAttribute<DispIdAttribute>().Value);

        var attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(attribute.SourceInterface.FullName, coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.TrimEnd('\0'));
        ((IDisposable)Activator.CreateInstance(attribute.EventProvider, new StandInMsgServer())).Dispose();
    }
}
