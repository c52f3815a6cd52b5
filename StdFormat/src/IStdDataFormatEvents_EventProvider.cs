/*
 * Bridges COM connection-point events to .NET delegates for the Format, UnFormat and Changed
 * events. The constructor stores the source object as a connection-point container. The first add
 * call looks up the connection point for the events interface. Each add then registers its own
 * sink helper with its own cookie. A remove call unregisters the matching sink, and removing the
 * last one drops the connection point so a later add looks it up again. Every add and remove runs
 * under a lock on this provider.
 */
using System;
namespace StdFormat {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Threading;

    internal sealed partial class IStdDataFormatEvents_EventProvider : IStdDataFormatEvents_Event, IDisposable {
        /// <summary>
        /// Set only by the constructor; Init needs it to find the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per handler added, across all three events; null until the first
        /// add and again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the "not yet initialized" flag the add methods test before calling Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point by the events interface Guid and starts an empty sink
        /// list. Each add calls it while the connection point is null.
        /// </summary>
        private void Init() {
            Guid tempGuid = typeof(IStdDataFormatEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, so adding the same handler twice gives two sinks, two
        /// cookies and two calls per Changed event.
        /// </summary>
        public void add_Changed(IStdDataFormatEvents_ChangedEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IStdDataFormatEvents_SinkHelper sinkHelper = new IStdDataFormatEvents_SinkHelper();
                // Advise runs before the delegate is set; an event arriving in between reaches a
                // sink whose null delegate check makes it do nothing. If Advise throws, the sink
                // is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one sink per call: the first one whose Changed delegate equals the
        /// handler. An unknown handler, or no sinks at all, changes nothing.
        /// </summary>
        public void remove_Changed(IStdDataFormatEvents_ChangedEventHandler handler) {
            Monitor.Enter(this);
            try {
                // The count is taken before any removal, so the check further down compares
                // against the list size as it was on entry.
                int eventSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < eventSinkCount)) {
                    do  {
                        IStdDataFormatEvents_SinkHelper sinkHelper = ((IStdDataFormatEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Sinks made for the other two events have a null Changed delegate and are
                        // skipped here.
                        if ((((sinkHelper.m_ChangedDelegate != null) 
                                    && sinkHelper.m_ChangedDelegate.Equals(handler)) 
                                    == true)) {
                            // The sink leaves the list before Unadvise runs, so if Unadvise
                            // throws, the list no longer holds the sink.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count above one on entry means sinks remain, so the connection
                            // point is kept. With two sinks, for example, one remains after this
                            // removal.
                            if ((eventSinkCount > 1)) {
                                break;
                            }
                            else {
                                // The last sink is gone, so both fields are reset; the next add
                                // then calls Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < eventSinkCount));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void add_UnFormat(IStdDataFormatEvents_UnFormatEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IStdDataFormatEvents_SinkHelper sinkHelper = new IStdDataFormatEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_UnFormatDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_Changed, matched on the UnFormat delegate.
        /// </summary>
        public void remove_UnFormat(IStdDataFormatEvents_UnFormatEventHandler handler) {
            Monitor.Enter(this);
            try {
                int eventSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < eventSinkCount)) {
                    do  {
                        IStdDataFormatEvents_SinkHelper sinkHelper = ((IStdDataFormatEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_UnFormatDelegate != null) 
                                    && sinkHelper.m_UnFormatDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount > 1)) {
                                break;
                            }
                            else {
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < eventSinkCount));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void add_Format(IStdDataFormatEvents_FormatEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IStdDataFormatEvents_SinkHelper sinkHelper = new IStdDataFormatEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FormatDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_Changed, matched on the Format delegate.
        /// </summary>
        public void remove_Format(IStdDataFormatEvents_FormatEventHandler handler) {
            Monitor.Enter(this);
            try {
                int eventSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < eventSinkCount)) {
                    do  {
                        IStdDataFormatEvents_SinkHelper sinkHelper = ((IStdDataFormatEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_FormatDelegate != null) 
                                    && sinkHelper.m_FormatDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount > 1)) {
                                break;
                            }
                            else {
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < eventSinkCount));
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the source object does not implement the
        /// connection-point container interface.
        /// </summary>
        public IStdDataFormatEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalization logic at once, then keeps the runtime from running it a second
        /// time.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    [ComVisible(false)]
    public delegate void IStdDataFormatEvents_ChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void IStdDataFormatEvents_FormatEventHandler([In] [MarshalAs(UnmanagedType.Interface)] StdDataValue DataValue);
    
    [ComVisible(false)]
    public delegate void IStdDataFormatEvents_UnFormatEventHandler([In] [MarshalAs(UnmanagedType.Interface)] StdDataValue DataValue);
}
