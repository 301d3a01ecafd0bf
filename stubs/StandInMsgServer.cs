/*
 * Stand-in for the DAAXMSG2 message server, a Windows COM server that can't be had here. It is its
 * own connection point container and its one connection point, for _IMsgServerEvents: sinks are
 * advised and unadvised by cookie, and the four Raise methods call every advised sink with the
 * values their caller gives. Members that _IMsgServerEvents_EventProvider never calls throw
 * NotSupportedException. The example and the tests compile this file; the libraries do not.
 */
namespace DAAXMSG2Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class StandInMsgServer : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION, the HRESULT a COM server gives for an unknown IID or cookie.
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        // Advised sinks by cookie; ascending cookies keep the order of Advise.
        private readonly SortedDictionary<int, _IMsgServerEvents> m_Sinks = new SortedDictionary<int, _IMsgServerEvents>();
        private int m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = null;
            if (riid != typeof(_IMsgServerEvents).GUID)
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (_IMsgServerEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
                throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
        }

        public void RaiseOnStatus(string bstrMsg, int nProtocol, int nType)
        {
            foreach (_IMsgServerEvents sink in m_Sinks.Values.ToList())
                sink.OnStatus(bstrMsg, nProtocol, nType);
        }

        public void RaiseOnSunrise(int bstrProvince, string bstrPerson)
        {
            foreach (_IMsgServerEvents sink in m_Sinks.Values.ToList())
                sink.OnSunrise(bstrProvince, bstrPerson);
        }

        public void RaiseOnResetSeedChange(int nSeed, string bstrDesc)
        {
            foreach (_IMsgServerEvents sink in m_Sinks.Values.ToList())
                sink.OnResetSeedChange(nSeed, bstrDesc);
        }

        public void RaiseOnInstantData(int nType, ref object pvalID, ref object pvalElementID, ref object pVal)
        {
            foreach (_IMsgServerEvents sink in m_Sinks.Values.ToList())
                sink.OnInstantData(nType, ref pvalID, ref pvalElementID, ref pVal);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
