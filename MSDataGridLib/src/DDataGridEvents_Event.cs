/*
 * Gives managed code events for the grid's DDataGridEvents source interface, written as add_ and
 * remove_ method pairs, one pair per event, thirty in all. The ComEventInterface attribute names
 * both the source interface and the class that implements these methods, and ComVisible(false)
 * keeps the interface itself out of COM's view. Nothing here holds state; all the connecting
 * happens in the provider.
 */
namespace MSDataGridLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The managed view of DDataGridEvents: each add and remove goes to
    ///   DDataGridEvents_EventProvider, which connects one sink per handler.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DDataGridEvents), typeof(DDataGridEvents_EventProvider))]
    public interface DDataGridEvents_Event
    {
        /// <summary>
        /// Each pair takes one delegate type for both add and remove. A remove finds its sink by
        /// delegate equality, so it must be given a delegate equal to the one that was added.
        /// </summary>
        void add_Click(DDataGridEvents_ClickEventHandler handler);

        void remove_Click(DDataGridEvents_ClickEventHandler handler);

        /// <summary>
        /// Adding the same handler twice connects two sinks, and the event then runs it twice; it
        /// takes two removes to stop both.
        /// </summary>
        void add_AfterColEdit(DDataGridEvents_AfterColEditEventHandler handler);

        void remove_AfterColEdit(DDataGridEvents_AfterColEditEventHandler handler);

        void add_AfterColUpdate(DDataGridEvents_AfterColUpdateEventHandler handler);

        void remove_AfterColUpdate(DDataGridEvents_AfterColUpdateEventHandler handler);

        void add_AfterDelete(DDataGridEvents_AfterDeleteEventHandler handler);

        void remove_AfterDelete(DDataGridEvents_AfterDeleteEventHandler handler);

        void add_AfterInsert(DDataGridEvents_AfterInsertEventHandler handler);

        void remove_AfterInsert(DDataGridEvents_AfterInsertEventHandler handler);

        void add_AfterUpdate(DDataGridEvents_AfterUpdateEventHandler handler);

        void remove_AfterUpdate(DDataGridEvents_AfterUpdateEventHandler handler);

        /// <summary>
        /// The Before events pair with the After events above, but each is a separate event with
        /// its own delegate type and its own sinks.
        /// </summary>
        void add_BeforeColEdit(DDataGridEvents_BeforeColEditEventHandler handler);

        void remove_BeforeColEdit(DDataGridEvents_BeforeColEditEventHandler handler);

        void add_BeforeColUpdate(DDataGridEvents_BeforeColUpdateEventHandler handler);

        void remove_BeforeColUpdate(DDataGridEvents_BeforeColUpdateEventHandler handler);

        void add_BeforeDelete(DDataGridEvents_BeforeDeleteEventHandler handler);

        void remove_BeforeDelete(DDataGridEvents_BeforeDeleteEventHandler handler);

        void add_BeforeInsert(DDataGridEvents_BeforeInsertEventHandler handler);

        void remove_BeforeInsert(DDataGridEvents_BeforeInsertEventHandler handler);

        void add_BeforeUpdate(DDataGridEvents_BeforeUpdateEventHandler handler);

        void remove_BeforeUpdate(DDataGridEvents_BeforeUpdateEventHandler handler);

        /// <summary>
        /// A new event needs a pair here and the matching pair in DDataGridEvents_EventProvider,
        /// which must implement every method of this interface.
        /// </summary>
        void add_ButtonClick(DDataGridEvents_ButtonClickEventHandler handler);

        void remove_ButtonClick(DDataGridEvents_ButtonClickEventHandler handler);

        void add_Change(DDataGridEvents_ChangeEventHandler handler);

        void remove_Change(DDataGridEvents_ChangeEventHandler handler);

        void add_ColEdit(DDataGridEvents_ColEditEventHandler handler);

        void remove_ColEdit(DDataGridEvents_ColEditEventHandler handler);

        void add_ColResize(DDataGridEvents_ColResizeEventHandler handler);

        void remove_ColResize(DDataGridEvents_ColResizeEventHandler handler);

        void add_DblClick(DDataGridEvents_DblClickEventHandler handler);

        void remove_DblClick(DDataGridEvents_DblClickEventHandler handler);

        /// <summary>
        /// Subscribing to Error is independent of every other event; adding an Error handler
        /// connects a sink for Error alone.
        /// </summary>
        void add_Error(DDataGridEvents_ErrorEventHandler handler);

        void remove_Error(DDataGridEvents_ErrorEventHandler handler);

        void add_HeadClick(DDataGridEvents_HeadClickEventHandler handler);

        void remove_HeadClick(DDataGridEvents_HeadClickEventHandler handler);

        void add_KeyDown(DDataGridEvents_KeyDownEventHandler handler);

        void remove_KeyDown(DDataGridEvents_KeyDownEventHandler handler);

        void add_KeyPress(DDataGridEvents_KeyPressEventHandler handler);

        void remove_KeyPress(DDataGridEvents_KeyPressEventHandler handler);

        void add_KeyUp(DDataGridEvents_KeyUpEventHandler handler);

        void remove_KeyUp(DDataGridEvents_KeyUpEventHandler handler);

        /// <summary>
        /// MouseMove is listed before MouseDown; the provider implements the methods by name, so
        /// their order here has no effect on it.
        /// </summary>
        void add_MouseMove(DDataGridEvents_MouseMoveEventHandler handler);

        void remove_MouseMove(DDataGridEvents_MouseMoveEventHandler handler);

        void add_MouseDown(DDataGridEvents_MouseDownEventHandler handler);

        void remove_MouseDown(DDataGridEvents_MouseDownEventHandler handler);

        void add_MouseUp(DDataGridEvents_MouseUpEventHandler handler);

        void remove_MouseUp(DDataGridEvents_MouseUpEventHandler handler);

        /// <summary>
        /// Removing a handler that was never added, or adding to one event and removing from
        /// another, leaves every sink connected.
        /// </summary>
        void add_OnAddNew(DDataGridEvents_OnAddNewEventHandler handler);

        void remove_OnAddNew(DDataGridEvents_OnAddNewEventHandler handler);

        void add_RowColChange(DDataGridEvents_RowColChangeEventHandler handler);

        void remove_RowColChange(DDataGridEvents_RowColChangeEventHandler handler);

        void add_RowResize(DDataGridEvents_RowResizeEventHandler handler);

        void remove_RowResize(DDataGridEvents_RowResizeEventHandler handler);

        void add_Scroll(DDataGridEvents_ScrollEventHandler handler);

        void remove_Scroll(DDataGridEvents_ScrollEventHandler handler);

        void add_SelChange(DDataGridEvents_SelChangeEventHandler handler);

        void remove_SelChange(DDataGridEvents_SelChangeEventHandler handler);

        /// <summary>
        /// Last event of the interface; its remove is as unforgiving as the others, silently doing
        /// nothing when no equal handler is found.
        /// </summary>
        void add_SplitChange(DDataGridEvents_SplitChangeEventHandler handler);

        void remove_SplitChange(DDataGridEvents_SplitChangeEventHandler handler);
    }
}
