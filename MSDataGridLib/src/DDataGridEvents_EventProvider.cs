/*
 * Maintains the COM connection behind the grid's managed events: it holds the grid as a connection
 * point container and keeps a list of connected sink helpers, one per added handler. The
 * connection point is looked up lazily on the first add and dropped after the last remove or on
 * Dispose, so it and the list are either both set or both null. Add, Remove and Dispose share that
 * state and lock the provider object for all of it, so they can be called from different threads.
 * Each public add_ or remove_ method only picks which delegate field of the sink helper to write
 * or read.
 */
namespace MSDataGridLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    ///   Connects managed handlers to the grid's DDataGridEvents with the steps of StdFormat's
    ///   IStdDataFormatEvents_EventProvider: each add advises its own sink helper with only that
    ///   event's delegate set, and each remove unadvises the first sink whose delegate equals the
    ///   handler. The 30 events share one add and one remove.
    /// </summary>
    internal sealed class DDataGridEvents_EventProvider : DDataGridEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared; Init uses it each time the connection
        /// point has to be found again.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks in the order they were added. It is null before the first add and after the last
        /// remove, and Remove scans it from index 0, so the oldest matching sink is unadvised
        /// first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Add treats null as the signal to run Init, and Dispose treats
        /// it as having nothing to unadvise.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        ///   The container must support connection points; any other object fails this cast with
        ///   InvalidCastException.
        /// </summary>
        public DDataGridEvents_EventProvider(object container)
        {
            // Doing the cast here makes an unusable container fail when the provider is built, not
            // at the first add.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        ///   Runs on the first add, and again after the last remove: finds the connection point for
        ///   DDataGridEvents and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            // The GUID is a property and cannot be passed by ref, so it is copied into a local
            // first.
            Guid tempGuid = typeof(DDataGridEvents).GUID;
            // An HRESULT failure from the lookup surfaces as an exception before the list is
            // created; it leaves Add through the finally block, which releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out m_ConnectionPoint);
            // Init runs only while m_ConnectionPoint is null, and Remove and Dispose clear both
            // fields together, so replacing the list here never discards a connected sink.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        ///   Advises a new sink helper and then sets its one delegate, under the provider's lock.
        /// </summary>
        private void Add(Action<DDataGridEvents_SinkHelper> setDelegate)
        {
            // Add, Remove and Dispose all lock this same object, so none of them sees the
            // connection point and the list half changed by another.
            Monitor.Enter(this);
            try
            {
                // Lazy connection: the lookup happens only when a handler is actually added.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A fresh helper for every add, even for a handler that is already connected.
                DDataGridEvents_SinkHelper sinkHelper = new DDataGridEvents_SinkHelper();
                // The cookie is written straight into the helper's field, and Unadvise needs it
                // later. If Advise throws, the helper is neither given its delegate nor listed, so
                // there is nothing to undo.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Calls the lambda from the public add_ method, which writes exactly one delegate
                // field of this helper.
                setDelegate(sinkHelper);
                // Listed only after Advise has succeeded, so every entry in the list holds a valid
                // cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // The lock is released even when Init, Advise or the delegate setter throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///   Unadvises at most one sink: the first whose delegate for this event equals the handler.
        ///   After the last one, the connection point and the list are dropped, so the next add
        ///   runs Init again.
        /// </summary>
        private void Remove(Func<DDataGridEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
        {
            Monitor.Enter(this);
            try
            {
                // With no list yet, or none left, the count is 0, and a remove returns without
                // error and without effect.
                int eventSinkCount = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                // The count is read once. The loop stops right after the only RemoveAt, so the
                // count read before the removal is never used to index the shortened list.
                for (int index = 0; index < eventSinkCount; index++)
                {
                    DDataGridEvents_SinkHelper sinkHelper = (DDataGridEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Reads only this event's field. The null check below skips helpers whose
                    // field for this event is unset.
                    Delegate sinkDelegate = getDelegate(sinkHelper);
                    // Delegate equality compares target and method, not references. Example:
                    // add_Click(h) and then remove_Click with a new delegate built over the same
                    // method and target still finds and unadvises the sink.
                    if (sinkDelegate != null && sinkDelegate.Equals(handler))
                    {
                        // The entry leaves the list first, and then the grid is told by cookie to
                        // stop calling that sink.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // eventSinkCount is the size before RemoveAt, so 1 means the list is now
                        // empty. Example: with two sinks, the first remove sees 2 and stays
                        // connected; the second sees 1 and clears both fields.
                        if (eventSinkCount == 1)
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping at the first match means a handler added twice needs two
                        // removes.
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        ///   Unadvises every sink still connected and drops the connection point and the list.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // Before the first add or after the last remove there is nothing to unadvise, so a
                // second Dispose does nothing.
                if (m_ConnectionPoint != null)
                {
                    // Unadvise does not touch the list, so it is not changed while it is being
                    // enumerated.
                    foreach (DDataGridEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each sink is disconnected by its own cookie from its Advise call.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Both fields are cleared only after every sink is unadvised, and because
                    // m_ConnectionPoint is null again a later add reconnects through Init.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lambda captures the handler and stores it in the helper's Click field; Add runs it
        /// once, right after Advise.
        /// </summary>
        public void add_Click(DDataGridEvents_ClickEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_ClickDelegate = handler);
        }

        /// <summary>
        /// The lambda reads back the field that add_Click writes, and the handler is passed along
        /// as a plain Delegate for the equality test.
        /// </summary>
        public void remove_Click(DDataGridEvents_ClickEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_ClickDelegate, handler);
        }

        /// <summary>
        /// Same pattern for every other event: the add_ lambda writes, and the remove_ lambda
        /// reads, one field named after the event.
        /// </summary>
        public void add_AfterColEdit(DDataGridEvents_AfterColEditEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_AfterColEditDelegate = handler);
        }

        public void remove_AfterColEdit(DDataGridEvents_AfterColEditEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_AfterColEditDelegate, handler);
        }

        public void add_AfterColUpdate(DDataGridEvents_AfterColUpdateEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_AfterColUpdateDelegate = handler);
        }

        public void remove_AfterColUpdate(DDataGridEvents_AfterColUpdateEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_AfterColUpdateDelegate, handler);
        }

        public void add_AfterDelete(DDataGridEvents_AfterDeleteEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_AfterDeleteDelegate = handler);
        }

        public void remove_AfterDelete(DDataGridEvents_AfterDeleteEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_AfterDeleteDelegate, handler);
        }

        public void add_AfterInsert(DDataGridEvents_AfterInsertEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_AfterInsertDelegate = handler);
        }

        public void remove_AfterInsert(DDataGridEvents_AfterInsertEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_AfterInsertDelegate, handler);
        }

        public void add_AfterUpdate(DDataGridEvents_AfterUpdateEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_AfterUpdateDelegate = handler);
        }

        public void remove_AfterUpdate(DDataGridEvents_AfterUpdateEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_AfterUpdateDelegate, handler);
        }

        public void add_BeforeColEdit(DDataGridEvents_BeforeColEditEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_BeforeColEditDelegate = handler);
        }

        public void remove_BeforeColEdit(DDataGridEvents_BeforeColEditEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_BeforeColEditDelegate, handler);
        }

        public void add_BeforeColUpdate(DDataGridEvents_BeforeColUpdateEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_BeforeColUpdateDelegate = handler);
        }

        public void remove_BeforeColUpdate(DDataGridEvents_BeforeColUpdateEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_BeforeColUpdateDelegate, handler);
        }

        public void add_BeforeDelete(DDataGridEvents_BeforeDeleteEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_BeforeDeleteDelegate = handler);
        }

        public void remove_BeforeDelete(DDataGridEvents_BeforeDeleteEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_BeforeDeleteDelegate, handler);
        }

        public void add_BeforeInsert(DDataGridEvents_BeforeInsertEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_BeforeInsertDelegate = handler);
        }

        public void remove_BeforeInsert(DDataGridEvents_BeforeInsertEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_BeforeInsertDelegate, handler);
        }

        public void add_BeforeUpdate(DDataGridEvents_BeforeUpdateEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_BeforeUpdateDelegate = handler);
        }

        public void remove_BeforeUpdate(DDataGridEvents_BeforeUpdateEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_BeforeUpdateDelegate, handler);
        }

        public void add_ButtonClick(DDataGridEvents_ButtonClickEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_ButtonClickDelegate = handler);
        }

        public void remove_ButtonClick(DDataGridEvents_ButtonClickEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_ButtonClickDelegate, handler);
        }

        public void add_Change(DDataGridEvents_ChangeEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_ChangeDelegate = handler);
        }

        public void remove_Change(DDataGridEvents_ChangeEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_ChangeDelegate, handler);
        }

        public void add_ColEdit(DDataGridEvents_ColEditEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_ColEditDelegate = handler);
        }

        public void remove_ColEdit(DDataGridEvents_ColEditEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_ColEditDelegate, handler);
        }

        public void add_ColResize(DDataGridEvents_ColResizeEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_ColResizeDelegate = handler);
        }

        public void remove_ColResize(DDataGridEvents_ColResizeEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_ColResizeDelegate, handler);
        }

        public void add_DblClick(DDataGridEvents_DblClickEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_DblClickDelegate = handler);
        }

        public void remove_DblClick(DDataGridEvents_DblClickEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_DblClickDelegate, handler);
        }

        /// <summary>
        /// Error handlers get their own sinks like any other event, so removing an Error handler
        /// never disconnects a sink added for another event.
        /// </summary>
        public void add_Error(DDataGridEvents_ErrorEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_ErrorDelegate = handler);
        }

        public void remove_Error(DDataGridEvents_ErrorEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_ErrorDelegate, handler);
        }

        public void add_HeadClick(DDataGridEvents_HeadClickEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_HeadClickDelegate = handler);
        }

        public void remove_HeadClick(DDataGridEvents_HeadClickEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_HeadClickDelegate, handler);
        }

        public void add_KeyDown(DDataGridEvents_KeyDownEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_KeyDownDelegate = handler);
        }

        public void remove_KeyDown(DDataGridEvents_KeyDownEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_KeyDownDelegate, handler);
        }

        public void add_KeyPress(DDataGridEvents_KeyPressEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_KeyPressDelegate = handler);
        }

        public void remove_KeyPress(DDataGridEvents_KeyPressEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_KeyPressDelegate, handler);
        }

        public void add_KeyUp(DDataGridEvents_KeyUpEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_KeyUpDelegate = handler);
        }

        public void remove_KeyUp(DDataGridEvents_KeyUpEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_KeyUpDelegate, handler);
        }

        /// <summary>
        /// Every mouse and key event still costs one connected sink per handler; nothing is shared
        /// between events or handlers.
        /// </summary>
        public void add_MouseMove(DDataGridEvents_MouseMoveEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_MouseMoveDelegate = handler);
        }

        public void remove_MouseMove(DDataGridEvents_MouseMoveEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_MouseMoveDelegate, handler);
        }

        public void add_MouseDown(DDataGridEvents_MouseDownEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_MouseDownDelegate = handler);
        }

        public void remove_MouseDown(DDataGridEvents_MouseDownEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_MouseDownDelegate, handler);
        }

        public void add_MouseUp(DDataGridEvents_MouseUpEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_MouseUpDelegate = handler);
        }

        public void remove_MouseUp(DDataGridEvents_MouseUpEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_MouseUpDelegate, handler);
        }

        public void add_OnAddNew(DDataGridEvents_OnAddNewEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_OnAddNewDelegate = handler);
        }

        public void remove_OnAddNew(DDataGridEvents_OnAddNewEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_OnAddNewDelegate, handler);
        }

        public void add_RowColChange(DDataGridEvents_RowColChangeEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_RowColChangeDelegate = handler);
        }

        public void remove_RowColChange(DDataGridEvents_RowColChangeEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_RowColChangeDelegate, handler);
        }

        public void add_RowResize(DDataGridEvents_RowResizeEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_RowResizeDelegate = handler);
        }

        public void remove_RowResize(DDataGridEvents_RowResizeEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_RowResizeDelegate, handler);
        }

        public void add_Scroll(DDataGridEvents_ScrollEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_ScrollDelegate = handler);
        }

        public void remove_Scroll(DDataGridEvents_ScrollEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_ScrollDelegate, handler);
        }

        public void add_SelChange(DDataGridEvents_SelChangeEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_SelChangeDelegate = handler);
        }

        public void remove_SelChange(DDataGridEvents_SelChangeEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_SelChangeDelegate, handler);
        }

        /// <summary>
        /// Each remove_ lambda must read the field its add_ lambda writes; if the two differ,
        /// remove never finds the sink and it stays connected until Dispose.
        /// </summary>
        public void add_SplitChange(DDataGridEvents_SplitChangeEventHandler handler)
        {
            Add(sinkHelper => sinkHelper.m_SplitChangeDelegate = handler);
        }

        public void remove_SplitChange(DDataGridEvents_SplitChangeEventHandler handler)
        {
            Remove(sinkHelper => sinkHelper.m_SplitChangeDelegate, handler);
        }
    }
}
