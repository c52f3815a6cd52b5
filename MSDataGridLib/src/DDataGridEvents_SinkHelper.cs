/*
 * Forwards each event of the DDataGridEvents interface to a matching delegate field, so code
 * holding an instance subscribes by assigning to the public fields. Each interface method checks
 * its own field and, when it is set, invokes it with the same arguments; when it is null the call
 * does nothing. Parameters passed by ref, such as cancel, response, keyCode and keyAscii, reach
 * the handler by reference, so any value the handler writes flows back to whoever raised the
 * event. The constructor starts every delegate field at null and the int field at zero.
 */
namespace MSDataGridLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None tells COM interop to generate no class interface, so COM reaches the
    /// object only through the interfaces it implements, here DDataGridEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class DDataGridEvents_SinkHelper : DDataGridEvents
    {
        /// <summary>
        /// Assigning one of these fields replaces any earlier handler rather than adding to it;
        /// because C# delegates are multicast, a combined delegate stored here still calls all of
        /// its targets in order.
        /// </summary>
        public DDataGridEvents_SplitChangeEventHandler m_SplitChangeDelegate;
        public DDataGridEvents_SelChangeEventHandler m_SelChangeDelegate;
        public DDataGridEvents_ScrollEventHandler m_ScrollDelegate;
        public DDataGridEvents_RowResizeEventHandler m_RowResizeDelegate;
        public DDataGridEvents_RowColChangeEventHandler m_RowColChangeDelegate;
        public DDataGridEvents_OnAddNewEventHandler m_OnAddNewDelegate;
        public DDataGridEvents_MouseUpEventHandler m_MouseUpDelegate;
        public DDataGridEvents_MouseDownEventHandler m_MouseDownDelegate;
        public DDataGridEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public DDataGridEvents_KeyUpEventHandler m_KeyUpDelegate;
        public DDataGridEvents_KeyPressEventHandler m_KeyPressDelegate;
        public DDataGridEvents_KeyDownEventHandler m_KeyDownDelegate;
        public DDataGridEvents_HeadClickEventHandler m_HeadClickDelegate;
        public DDataGridEvents_ErrorEventHandler m_ErrorDelegate;
        public DDataGridEvents_DblClickEventHandler m_DblClickDelegate;
        public DDataGridEvents_ColResizeEventHandler m_ColResizeDelegate;
        public DDataGridEvents_ColEditEventHandler m_ColEditDelegate;
        public DDataGridEvents_ChangeEventHandler m_ChangeDelegate;
        public DDataGridEvents_ButtonClickEventHandler m_ButtonClickDelegate;
        public DDataGridEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        public DDataGridEvents_BeforeInsertEventHandler m_BeforeInsertDelegate;
        public DDataGridEvents_BeforeDeleteEventHandler m_BeforeDeleteDelegate;
        public DDataGridEvents_BeforeColUpdateEventHandler m_BeforeColUpdateDelegate;
        public DDataGridEvents_BeforeColEditEventHandler m_BeforeColEditDelegate;
        public DDataGridEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        public DDataGridEvents_AfterInsertEventHandler m_AfterInsertDelegate;
        public DDataGridEvents_AfterDeleteEventHandler m_AfterDeleteDelegate;
        public DDataGridEvents_AfterColUpdateEventHandler m_AfterColUpdateDelegate;
        public DDataGridEvents_AfterColEditEventHandler m_AfterColEditDelegate;
        public DDataGridEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// Set to zero by the constructor; no method in this class reads or changes it afterward.
        /// </summary>
        public int m_dwCookie;

        public void SplitChange()
        {
            // Every event method follows this pattern: with no handler assigned the event is
            // dropped and the method returns normally.
            if (this.m_SplitChangeDelegate != null)
            {
                // An exception thrown by the handler is not caught here, so it propagates to the
                // caller of SplitChange; the same holds for every method below.
                this.m_SplitChangeDelegate();
                return;
            }
        }

        /// <summary>
        /// Because cancel is passed by ref, whatever the handler stores, say 1 in place of 0, is
        /// what the caller reads back; with no handler it keeps the value passed in.
        /// </summary>
        public void SelChange(ref short cancel)
        {
            if (this.m_SelChangeDelegate != null)
            {
                this.m_SelChangeDelegate(ref cancel);
                return;
            }
        }

        public void Scroll(ref short cancel)
        {
            if (this.m_ScrollDelegate != null)
            {
                this.m_ScrollDelegate(ref cancel);
                return;
            }
        }

        public void RowResize(ref short cancel)
        {
            if (this.m_RowResizeDelegate != null)
            {
                this.m_RowResizeDelegate(ref cancel);
                return;
            }
        }

        /// <summary>
        /// lastRow is an object passed by ref, so the handler can replace the reference itself, not
        /// only change the object it points to; lastCol is passed by value and changes to it stay
        /// inside the handler.
        /// </summary>
        public void RowColChange(ref object lastRow, short lastCol)
        {
            if (this.m_RowColChangeDelegate != null)
            {
                this.m_RowColChangeDelegate(ref lastRow, lastCol);
                return;
            }
        }

        public void OnAddNew()
        {
            if (this.m_OnAddNewDelegate != null)
            {
                this.m_OnAddNewDelegate();
                return;
            }
        }

        /// <summary>
        /// All four mouse arguments are passed by value, so nothing the handler does to them
        /// returns to the caller; MouseDown and MouseMove have the same shape.
        /// </summary>
        public void MouseUp(short button, short shift, int x, int y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(button, shift, x, y);
                return;
            }
        }

        public void MouseDown(short button, short shift, int x, int y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(button, shift, x, y);
                return;
            }
        }

        public void MouseMove(short button, short shift, int x, int y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// keyCode is by ref but shift is by value, so a handler can change the key code the caller
        /// sees afterward but not the shift value; KeyDown below works the same way.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// keyAscii is by ref, so a handler that stores a different value, such as 0 in place of
        /// 65, hands that value back to the caller.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }

        public void KeyDown(ref short keyCode, short shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// The column index is passed by value, so this event only notifies and returns nothing to
        /// the caller.
        /// </summary>
        public void HeadClick(short colIndex)
        {
            if (this.m_HeadClickDelegate != null)
            {
                this.m_HeadClickDelegate(colIndex);
                return;
            }
        }

        /// <summary>
        /// dataError goes in by value while response is by ref, so only response carries a result
        /// back from the handler.
        /// </summary>
        public void Error(short dataError, ref short response)
        {
            if (this.m_ErrorDelegate != null)
            {
                this.m_ErrorDelegate(dataError, ref response);
                return;
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
                return;
            }
        }

        /// <summary>
        /// The column index is by value and cancel by ref, so the handler can answer through cancel
        /// but cannot change which column the caller refers to.
        /// </summary>
        public void ColResize(short colIndex, ref short cancel)
        {
            if (this.m_ColResizeDelegate != null)
            {
                this.m_ColResizeDelegate(colIndex, ref cancel);
                return;
            }
        }

        public void ColEdit(short colIndex)
        {
            if (this.m_ColEditDelegate != null)
            {
                this.m_ColEditDelegate(colIndex);
                return;
            }
        }

        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
                return;
            }
        }

        public void ButtonClick(short colIndex)
        {
            if (this.m_ButtonClickDelegate != null)
            {
                this.m_ButtonClickDelegate(colIndex);
                return;
            }
        }

        public void BeforeUpdate(ref short cancel)
        {
            if (this.m_BeforeUpdateDelegate != null)
            {
                this.m_BeforeUpdateDelegate(ref cancel);
                return;
            }
        }

        public void BeforeInsert(ref short cancel)
        {
            if (this.m_BeforeInsertDelegate != null)
            {
                this.m_BeforeInsertDelegate(ref cancel);
                return;
            }
        }

        public void BeforeDelete(ref short cancel)
        {
            if (this.m_BeforeDeleteDelegate != null)
            {
                this.m_BeforeDeleteDelegate(ref cancel);
                return;
            }
        }

        /// <summary>
        /// Both oldValue and cancel are by ref: the handler may replace the oldValue reference and
        /// set cancel, and the caller sees both after return.
        /// </summary>
        public void BeforeColUpdate(short colIndex, ref object oldValue, ref short cancel)
        {
            if (this.m_BeforeColUpdateDelegate != null)
            {
                this.m_BeforeColUpdateDelegate(colIndex, ref oldValue, ref cancel);
                return;
            }
        }

        /// <summary>
        /// Unlike in KeyPress, keyAscii here is by value, so the handler can read it but only
        /// cancel is returned to the caller.
        /// </summary>
        public void BeforeColEdit(short colIndex, short keyAscii, ref short cancel)
        {
            if (this.m_BeforeColEditDelegate != null)
            {
                this.m_BeforeColEditDelegate(colIndex, keyAscii, ref cancel);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so it serves purely as a notification;
        /// AfterInsert, AfterDelete and Click have the same shape.
        /// </summary>
        public void AfterUpdate()
        {
            if (this.m_AfterUpdateDelegate != null)
            {
                this.m_AfterUpdateDelegate();
                return;
            }
        }

        public void AfterInsert()
        {
            if (this.m_AfterInsertDelegate != null)
            {
                this.m_AfterInsertDelegate();
                return;
            }
        }

        public void AfterDelete()
        {
            if (this.m_AfterDeleteDelegate != null)
            {
                this.m_AfterDeleteDelegate();
                return;
            }
        }

        /// <summary>
        /// The column index is by value, so as with AfterColEdit below, this event only informs the
        /// handler.
        /// </summary>
        public void AfterColUpdate(short colIndex)
        {
            if (this.m_AfterColUpdateDelegate != null)
            {
                this.m_AfterColUpdateDelegate(colIndex);
                return;
            }
        }

        public void AfterColEdit(short colIndex)
        {
            if (this.m_AfterColEditDelegate != null)
            {
                this.m_AfterColEditDelegate(colIndex);
                return;
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can create a sink. The explicit assignments
        /// repeat the defaults the runtime already gives fields, so a new instance forwards nothing
        /// until some field is assigned.
        /// </summary>
        internal DDataGridEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SplitChangeDelegate = null;
            this.m_SelChangeDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_RowResizeDelegate = null;
            this.m_RowColChangeDelegate = null;
            this.m_OnAddNewDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_HeadClickDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ColResizeDelegate = null;
            this.m_ColEditDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_ButtonClickDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_BeforeInsertDelegate = null;
            this.m_BeforeDeleteDelegate = null;
            this.m_BeforeColUpdateDelegate = null;
            this.m_BeforeColEditDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_AfterInsertDelegate = null;
            this.m_AfterDeleteDelegate = null;
            this.m_AfterColUpdateDelegate = null;
            this.m_AfterColEditDelegate = null;
            this.m_ClickDelegate = null;
        }
    }
}
