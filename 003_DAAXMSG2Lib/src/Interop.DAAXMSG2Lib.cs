/*
 * Turns a COM message server's outgoing dispatch callbacks into four .NET events. Callers
 * subscribe through _IMsgServerEvents_Event, which _IMsgServerEvents_EventProvider implements
 * around the server's IConnectionPointContainer. Each add looks up the connection point if there
 * isn't one yet, creates a fresh _IMsgServerEvents_SinkHelper holding only that one delegate,
 * advises the server with it and keeps the returned cookie. When the server calls a sink method,
 * the sink forwards the arguments to its delegate if that delegate is set. Each remove finds the
 * first sink with an equal delegate and unadvises its cookie; when the last sink goes, it releases
 * the connection point so that the next add starts over. All subscription changes lock on the
 * provider instance.
 */
namespace DAAXMSG2Lib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>
    /// Managed event view of the server's callbacks. The ComEventInterface attribute pairs it with
    /// _IMsgServerEvents as the source interface and with _IMsgServerEvents_EventProvider as the
    /// class that implements the add and remove plumbing. Each event's DispId matches the dispatch
    /// method of the same name.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short) (4096)))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::DAAXMSG2Lib._IMsgServerEvents), typeof(global::DAAXMSG2Lib._IMsgServerEvents_EventProvider))]
    public interface _IMsgServerEvents_Event
    {
        /// <summary>
        /// Raised with the message string and two integer codes when the server invokes dispatch ID
        /// 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        event global::DAAXMSG2Lib._IMsgServerEvents_OnStatusEventHandler OnStatus;

        [global::System.Runtime.InteropServices.DispId(2)]
        event global::DAAXMSG2Lib._IMsgServerEvents_OnSunriseEventHandler OnSunrise;

        [global::System.Runtime.InteropServices.DispId(3)]
        event global::DAAXMSG2Lib._IMsgServerEvents_OnResetSeedChangeEventHandler OnResetSeedChange;

        /// <summary>
        /// Handlers receive the three value arguments by reference, the same as the dispatch
        /// method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        event global::DAAXMSG2Lib._IMsgServerEvents_OnInstantDataEventHandler OnInstantData;
    }

    /// <summary>
    /// Object handed to the connection point in Advise; the server calls its _IMsgServerEvents
    /// methods. The provider creates one sink per subscription and sets only one of the four
    /// delegate fields, so on any given sink the other three methods do nothing when called.
    /// </summary>
    internal sealed class _IMsgServerEvents_SinkHelper : _IMsgServerEvents
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; remove passes it to Unadvise
        /// to end only this subscription while other sinks stay advised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Set only by the OnStatus add accessor and null on sinks made for the other events, which
        /// is why each forwarding method and each remove search checks for null first.
        /// </summary>
        public global::DAAXMSG2Lib._IMsgServerEvents_OnStatusEventHandler m_OnStatusDelegate;

        public global::DAAXMSG2Lib._IMsgServerEvents_OnSunriseEventHandler m_OnSunriseDelegate;

        public global::DAAXMSG2Lib._IMsgServerEvents_OnResetSeedChangeEventHandler m_OnResetSeedChangeDelegate;

        public global::DAAXMSG2Lib._IMsgServerEvents_OnInstantDataEventHandler m_OnInstantDataDelegate;

        /// <summary>
        /// Reached through dispatch ID 1; it passes the arguments through unchanged when this sink
        /// was created for OnStatus and otherwise returns at once.
        /// </summary>
        public void OnStatus(string bstrMsg, int nProtocol, int nType)
        {
            if (this.m_OnStatusDelegate != null)
                this.m_OnStatusDelegate(bstrMsg, nProtocol, nType);
        }

        /// <summary>
        /// Forwards only on sinks created by an OnSunrise add.
        /// </summary>
        public void OnSunrise(int bstrProvince, string bstrPerson)
        {
            if (this.m_OnSunriseDelegate != null)
                this.m_OnSunriseDelegate(bstrProvince, bstrPerson);
        }

        /// <summary>
        /// Forwards only on sinks created by an OnResetSeedChange add.
        /// </summary>
        public void OnResetSeedChange(int nSeed, string bstrDesc)
        {
            if (this.m_OnResetSeedChangeDelegate != null)
                this.m_OnResetSeedChangeDelegate(nSeed, bstrDesc);
        }

        /// <summary>
        /// The three object parameters are passed by ref, so the handler works on the same
        /// variables this method received and can replace their values.
        /// </summary>
        public void OnInstantData(int nType, ref object pvalID, ref object pvalElementID, ref object pVal)
        {
            if (this.m_OnInstantDataDelegate != null)
                this.m_OnInstantDataDelegate(nType, ref pvalID, ref pvalElementID, ref pVal);
        }
    }

    /// <summary>
    /// COM-imported interface that the CoClass attribute maps to MsgServerEventsClass, so new
    /// MsgServerEvents() in C# creates an instance of that class; it adds no members and exposes
    /// the four events through _IMsgServerEvents_Event.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::DAAXMSG2Lib.MsgServerEventsClass))]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.GuidAttribute("3BD96C35-1FC3-4A0E-A32F-13681553D963")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(1)]
    [global::System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface MsgServerEvents : DAAXMSG2Lib._IMsgServerEvents_Event
    {
    }

    /// <summary>
    /// Dispatch interface the server calls back on. Because it is IDispatch-based, calls arrive by
    /// DispId, so those IDs must match the server's definitions; BStr parameters arrive as managed
    /// strings and Struct parameters as VARIANTs converted to object.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short) (2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("8E516396-F233-493F-8778-01B60189F064")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMsgServerEvents
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnStatus([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMsg, [global::System.Runtime.InteropServices.In()] int nProtocol, [global::System.Runtime.InteropServices.In()] int nType);

        [global::System.Runtime.InteropServices.DispId(2)]
        void OnSunrise([global::System.Runtime.InteropServices.In()] int bstrProvince, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPerson);

        [global::System.Runtime.InteropServices.DispId(3)]
        void OnResetSeedChange([global::System.Runtime.InteropServices.In()] int nSeed, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDesc);

        /// <summary>
        /// Parameter marshaling here has to agree with the delegate below, because the sink passes
        /// the references straight through.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnInstantData([global::System.Runtime.InteropServices.In()] int nType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvalID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvalElementID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVal);
    }

    /// <summary>
    /// ComImport class carrying only a GUID: the runtime treats it as the COM class with that
    /// CLSID, so constructing it asks COM to create the server object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.GuidAttribute("A9206182-F998-410F-B812-C4ED477AD043")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class MsgServerEventsClass
    {
    }

    /// <summary>
    /// Each delegate repeats its dispatch method's parameter list and marshaling so a sink can hand
    /// its arguments over without conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("EB0ADE88-6918-4522-9167-91B31ED907B6")]
    public delegate void _IMsgServerEvents_OnStatusEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMsg, [global::System.Runtime.InteropServices.In()] int nProtocol, [global::System.Runtime.InteropServices.In()] int nType);

    [global::System.Runtime.InteropServices.GuidAttribute("43F9D1AE-0A16-4EDE-B5BE-AF30B74DF87A")]
    public delegate void _IMsgServerEvents_OnSunriseEventHandler([global::System.Runtime.InteropServices.In()] int bstrProvince, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPerson);

    [global::System.Runtime.InteropServices.GuidAttribute("E8F2D569-E195-40AC-90B3-C484B17E03C9")]
    public delegate void _IMsgServerEvents_OnResetSeedChangeEventHandler([global::System.Runtime.InteropServices.In()] int nSeed, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDesc);

    [global::System.Runtime.InteropServices.GuidAttribute("953F73B9-5538-4CEB-86AA-822A77B3FF3F")]
    public delegate void _IMsgServerEvents_OnInstantDataEventHandler([global::System.Runtime.InteropServices.In()] int nType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvalID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvalElementID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVal);

    //
    // This class is used to consume events
    //

    internal sealed class _IMsgServerEvents_EventProvider : _IMsgServerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point each time the
        /// provider goes from no subscriptions to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;   // Connection point container object for this class

        // ArrayList containing all event handlers being serviced
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and after the last remove. Add accessors treat null as the
        /// signal to call Init, which also creates a new sink list, so this field and
        /// m_aEventSinkHelpers are set and cleared together.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        //
        // Init method
        //

        private void Init()
        {
            IConnectionPoint pCP;
            // Interface ID of the outgoing interface whose connection point is wanted, built from
            // its 16 raw bytes; it has to name the interface the sinks implement for the server's
            // calls to reach them.
            Guid tmp_Guid = new Guid(new byte[] {
                                         150,
                                         99,
                                         81,
                                         142,
                                         51,
                                         242,
                                         63,
                                         73,
                                         135,
                                         120,
                                         1,
                                         182,
                                         1,
                                         137,
                                         240,
                                         100});
            // The ComTypes wrapper turns a failing HRESULT into an exception, so an unsupported ID
            // throws here, m_ConnectionPoint stays null and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out pCP);

            m_ConnectionPoint = (IConnectionPoint)pCP;

            // A new empty list comes with each Init; Init runs only while m_ConnectionPoint is
            // null.
            m_aEventSinkHelpers = new ArrayList();
        }

        // Implements manual event plumbing for OnStatus
        public event global::DAAXMSG2Lib._IMsgServerEvents_OnStatusEventHandler OnStatus
        {
            add
            {
                // Locking on this serializes add and remove across all four events, because they
                // share the connection point and the sink list; the finally block releases the
                // lock even when Init or Advise throws.
                System.Threading.Monitor.Enter(this);

                try
                {
                    // First subscription, or the first one after the last remove released
                    // everything.
                    if (m_ConnectionPoint == null)
                        Init();

                    _IMsgServerEvents_SinkHelper _IMsgServerEvents_SinkHelper = new _IMsgServerEvents_SinkHelper();
                    int cookie;
                    // Advise comes before the sink is stored, so if it throws, the sink never
                    // enters the list and no cookie is kept.
                    m_ConnectionPoint.Advise(_IMsgServerEvents_SinkHelper, out cookie);
                    _IMsgServerEvents_SinkHelper.m_dwCookie = cookie;
                    _IMsgServerEvents_SinkHelper.m_OnStatusDelegate = value;
                    // The list lets remove find the sink by its delegate. Adding the same handler
                    // twice makes two sinks with separate cookies, so the server calls the handler
                    // twice.
                    m_aEventSinkHelpers.Add(_IMsgServerEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    // Null when nothing has been added since the last full teardown; removing is
                    // then a no-op, as is removing a handler that was never added.
                    if (m_aEventSinkHelpers != null)
                    {
                        int index;
                        // count is read before removal, so count == 1 below means the list has
                        // just become empty. Example: with two sinks, the first remove sees count
                        // 2 and keeps the connection point; the second sees count 1 and releases
                        // it.
                        int count = m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            _IMsgServerEvents_SinkHelper tmp_sink = (_IMsgServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, so an equal delegate
                            // instance can remove a handler. Sinks for other events have this
                            // field null and are skipped, and only the first match is removed, so
                            // a handler added twice needs two removes.
                            if (tmp_sink.m_OnStatusDelegate != null && tmp_sink.m_OnStatusDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie stops the server from calling
                                // this one sink.
                                m_ConnectionPoint.Unadvise(tmp_sink.m_dwCookie);
                                if (count == 1)
                                {
                                    // Last subscription gone: release the runtime wrapper's
                                    // reference to the connection point and null both fields so
                                    // the next add runs Init with a fresh list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaving the loop here matters because RemoveAt shifted the later
                                // entries and count no longer matches the list.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Implements manual event plumbing for OnSunrise
        public event global::DAAXMSG2Lib._IMsgServerEvents_OnSunriseEventHandler OnSunrise
        {
            // Same steps as the OnStatus add, with the delegate stored in m_OnSunriseDelegate; the
            // sink joins the same connection point and list as sinks of the other events.
            add
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    if (m_ConnectionPoint == null)
                        Init();

                    _IMsgServerEvents_SinkHelper _IMsgServerEvents_SinkHelper = new _IMsgServerEvents_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(_IMsgServerEvents_SinkHelper, out cookie);
                    _IMsgServerEvents_SinkHelper.m_dwCookie = cookie;
                    _IMsgServerEvents_SinkHelper.m_OnSunriseDelegate = value;
                    m_aEventSinkHelpers.Add(_IMsgServerEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index;
                        int count = m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            _IMsgServerEvents_SinkHelper tmp_sink = (_IMsgServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only sinks created for OnSunrise have this field set, so sinks of
                            // other events are never removed here.
                            if (tmp_sink.m_OnSunriseDelegate != null && tmp_sink.m_OnSunriseDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmp_sink.m_dwCookie);
                                // count covers sinks of all four events, so the connection point
                                // is released only when no subscription of any kind remains.
                                if (count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Implements manual event plumbing for OnResetSeedChange
        public event global::DAAXMSG2Lib._IMsgServerEvents_OnResetSeedChangeEventHandler OnResetSeedChange
        {
            // Same steps as the other add accessors, filling m_OnResetSeedChangeDelegate on a new
            // sink.
            add
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    if (m_ConnectionPoint == null)
                        Init();

                    _IMsgServerEvents_SinkHelper _IMsgServerEvents_SinkHelper = new _IMsgServerEvents_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(_IMsgServerEvents_SinkHelper, out cookie);
                    _IMsgServerEvents_SinkHelper.m_dwCookie = cookie;
                    _IMsgServerEvents_SinkHelper.m_OnResetSeedChangeDelegate = value;
                    m_aEventSinkHelpers.Add(_IMsgServerEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index;
                        int count = m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            _IMsgServerEvents_SinkHelper tmp_sink = (_IMsgServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Matches on m_OnResetSeedChangeDelegate alone; the first equal one
                            // wins, as in the other remove accessors.
                            if (tmp_sink.m_OnResetSeedChangeDelegate != null && tmp_sink.m_OnResetSeedChangeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmp_sink.m_dwCookie);
                                if (count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Implements manual event plumbing for OnInstantData
        public event global::DAAXMSG2Lib._IMsgServerEvents_OnInstantDataEventHandler OnInstantData
        {
            add
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    // Init here can also follow a remove on another event that released the shared
                    // connection point.
                    if (m_ConnectionPoint == null)
                        Init();

                    _IMsgServerEvents_SinkHelper _IMsgServerEvents_SinkHelper = new _IMsgServerEvents_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(_IMsgServerEvents_SinkHelper, out cookie);
                    _IMsgServerEvents_SinkHelper.m_dwCookie = cookie;
                    // Only this field is set, so the new sink reacts to dispatch ID 4 alone.
                    _IMsgServerEvents_SinkHelper.m_OnInstantDataDelegate = value;
                    m_aEventSinkHelpers.Add(_IMsgServerEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int index;
                        int count = m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            _IMsgServerEvents_SinkHelper tmp_sink = (_IMsgServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Filters on m_OnInstantDataDelegate; the rest matches the other
                            // remove accessors, including the teardown when count was 1.
                            if (tmp_sink.m_OnInstantDataDelegate != null && tmp_sink.m_OnInstantDataDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmp_sink.m_dwCookie);
                                if (count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        //
        // Constructor for the EventProvider
        //

        public _IMsgServerEvents_EventProvider(Object container)
        {
            // For a COM object the cast queries for IConnectionPointContainer and throws
            // InvalidCastException if it is not supported, so a wrong container fails here. No
            // connection point is looked up until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        //
        // Dispose method
        //
        #region IDisposable Members

        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point, as the last
            // remove does, under the same lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IMsgServerEvents_SinkHelper tmp_sink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmp_sink.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
