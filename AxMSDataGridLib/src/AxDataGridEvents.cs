/*
 * Turns the data grid's COM event callbacks into .NET events raised on an AxDataGrid wrapper,
 * using one argument class per event, a sink class and matching delegate types. The COM side calls
 * a method on AxDataGridEventMulticaster, which copies the callback's parameters into a new
 * argument object. It then passes that object to the parent wrapper's matching RaiseOn method,
 * with the parent as sender. For parameters the COM side passes by reference, the sink copies the
 * field back after the raise, so a value a handler changed reaches the control. Parameters passed
 * by value are copied in only, so changing those fields has no effect on the control. The sink
 * keeps just one piece of state, the parent it was built with, and it needs that parent before any
 * event arrives.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Microsoft.Win32;
using MSDataGridLib;

namespace AxMSDataGridLib
{
	#region Event types
	#region DDataGridEvents_SelChangeEvent type
	/// <summary>
	/// Carries the SelChange callback's cancel value. It is a class rather than a struct, so a
	/// handler that changes the field changes the one object the sink reads back afterwards.
	/// </summary>
	public class DDataGridEvents_SelChangeEvent
	{
		/// <summary>
		/// Filled from the callback's ref parameter and written back to it once the handlers
		/// return. Whatever value a handler leaves here is what the control receives.
		/// </summary>
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_SelChangeEvent(short cancel)
		{
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_ScrollEvent type
	/// <summary>
	/// Carries the Scroll callback's cancel value. The field follows the same copy-in and copy-back
	/// path as the other cancel arguments.
	/// </summary>
	public class DDataGridEvents_ScrollEvent
	{
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_ScrollEvent(short cancel)
		{
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_RowResizeEvent type
	/// <summary>
	/// Carries the RowResize callback's cancel value, which is copied back to the control after the
	/// event is raised.
	/// </summary>
	public class DDataGridEvents_RowResizeEvent
	{
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_RowResizeEvent(short cancel)
		{
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_RowColChangeEvent type
	/// <summary>
	/// Carries the previous position reported by RowColChange. Only lastRow is returned to the
	/// control.
	/// </summary>
	public class DDataGridEvents_RowColChangeEvent
	{
		/// <summary>
		/// Typed object because the COM parameter is a ref object. The sink writes it back after
		/// raising, so a handler's replacement value reaches the caller.
		/// </summary>
		public object lastRow;
		/// <summary>
		/// Passed by value in the callback, so a handler that changes lastCol changes only this
		/// object and the control never sees it.
		/// </summary>
		public short lastCol;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_RowColChangeEvent(object lastRow, short lastCol)
		{
			this.lastRow = lastRow;
			this.lastCol = lastCol;
		}
	}
	#endregion
	#region DDataGridEvents_MouseUpEvent type
	/// <summary>
	/// Mouse argument classes hold button, shift state and coordinates. The sink never reads them
	/// back, so edits made by a handler are discarded.
	/// </summary>
	public class DDataGridEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion
	#region DDataGridEvents_MouseDownEvent type
	/// <summary>
	/// Has the same four fields as the MouseUp argument and is likewise copied in only.
	/// </summary>
	public class DDataGridEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion
	#region DDataGridEvents_MouseMoveEvent type
	/// <summary>
	/// Has the same shape as the other mouse arguments. It is raised for every MouseMove callback
	/// the control sends.
	/// </summary>
	public class DDataGridEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion
	#region DDataGridEvents_KeyUpEvent type
	/// <summary>
	/// For KeyUp, keyCode travels both ways while shift is input only. For example, a handler that
	/// sets keyCode to 0 makes the control receive 0, whereas changing shift does nothing.
	/// </summary>
	public class DDataGridEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	#endregion
	#region DDataGridEvents_KeyPressEvent type
	/// <summary>
	/// Holds the single by-reference character code of a KeyPress. It is copied back, so a handler
	/// can replace the character before the control uses it.
	/// </summary>
	public class DDataGridEvents_KeyPressEvent
	{
		public short keyAscii;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	#endregion
	#region DDataGridEvents_KeyDownEvent type
	/// <summary>
	/// Like KeyUp, KeyDown returns keyCode to the control but ignores any change to shift.
	/// </summary>
	public class DDataGridEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	#endregion
	#region DDataGridEvents_HeadClickEvent type
	/// <summary>
	/// Holds only the index of the column whose header was clicked. Nothing is returned to the
	/// control.
	/// </summary>
	public class DDataGridEvents_HeadClickEvent
	{
		public short colIndex;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_HeadClickEvent(short colIndex)
		{
			this.colIndex = colIndex;
		}
	}
	#endregion
	#region DDataGridEvents_ErrorEvent type
	/// <summary>
	/// dataError is input only, while response is copied back to the control's ref parameter after
	/// handlers run.
	/// </summary>
	public class DDataGridEvents_ErrorEvent
	{
		public short dataError;
		public short response;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_ErrorEvent(short dataError, short response)
		{
			this.dataError = dataError;
			this.response = response;
		}
	}
	#endregion
	#region DDataGridEvents_ColResizeEvent type
	/// <summary>
	/// colIndex is input only, while cancel is returned to the control.
	/// </summary>
	public class DDataGridEvents_ColResizeEvent
	{
		public short colIndex;
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_ColResizeEvent(short colIndex, short cancel)
		{
			this.colIndex = colIndex;
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_ColEditEvent type
	/// <summary>
	/// Holds only the column index. The callback has no by-reference parameters.
	/// </summary>
	public class DDataGridEvents_ColEditEvent
	{
		public short colIndex;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_ColEditEvent(short colIndex)
		{
			this.colIndex = colIndex;
		}
	}
	#endregion
	#region DDataGridEvents_ButtonClickEvent type
	/// <summary>
	/// Holds only the column index for ButtonClick, with nothing returned to the control.
	/// </summary>
	public class DDataGridEvents_ButtonClickEvent
	{
		public short colIndex;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_ButtonClickEvent(short colIndex)
		{
			this.colIndex = colIndex;
		}
	}
	#endregion
	#region DDataGridEvents_BeforeUpdateEvent type
	/// <summary>
	/// Carries BeforeUpdate's cancel value, which is copied back after the raise.
	/// </summary>
	public class DDataGridEvents_BeforeUpdateEvent
	{
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_BeforeUpdateEvent(short cancel)
		{
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_BeforeInsertEvent type
	/// <summary>
	/// Carries BeforeInsert's cancel value, which is copied back after the raise.
	/// </summary>
	public class DDataGridEvents_BeforeInsertEvent
	{
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_BeforeInsertEvent(short cancel)
		{
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_BeforeDeleteEvent type
	/// <summary>
	/// Carries BeforeDelete's cancel value, which is copied back after the raise.
	/// </summary>
	public class DDataGridEvents_BeforeDeleteEvent
	{
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_BeforeDeleteEvent(short cancel)
		{
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_BeforeColUpdateEvent type
	/// <summary>
	/// Has two by-reference fields. oldValue and cancel are both written back, while colIndex is
	/// discarded after the raise.
	/// </summary>
	public class DDataGridEvents_BeforeColUpdateEvent
	{
		public short colIndex;
		public object oldValue;
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_BeforeColUpdateEvent(short colIndex, object oldValue, short cancel)
		{
			this.colIndex = colIndex;
			this.oldValue = oldValue;
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_BeforeColEditEvent type
	/// <summary>
	/// keyAscii arrives by value in BeforeColEdit, unlike KeyPress, so only cancel is returned and
	/// a changed keyAscii is lost.
	/// </summary>
	public class DDataGridEvents_BeforeColEditEvent
	{
		public short colIndex;
		public short keyAscii;
		public short cancel;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_BeforeColEditEvent(short colIndex, short keyAscii, short cancel)
		{
			this.colIndex = colIndex;
			this.keyAscii = keyAscii;
			this.cancel = cancel;
		}
	}
	#endregion
	#region DDataGridEvents_AfterColUpdateEvent type
	/// <summary>
	/// Holds only the column index reported after a column update.
	/// </summary>
	public class DDataGridEvents_AfterColUpdateEvent
	{
		public short colIndex;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_AfterColUpdateEvent(short colIndex)
		{
			this.colIndex = colIndex;
		}
	}
	#endregion
	#region DDataGridEvents_AfterColEditEvent type
	/// <summary>
	/// Holds only the column index reported after a column edit.
	/// </summary>
	public class DDataGridEvents_AfterColEditEvent
	{
		public short colIndex;

		/// -------------------------------------------------------------------------
		/// <summary>
		/// 	Constructor
		/// </summary>
		/// -------------------------------------------------------------------------
		public DDataGridEvents_AfterColEditEvent(short colIndex)
		{
			this.colIndex = colIndex;
		}
	}
	#endregion
	#endregion
	/// -------------------------------------
	/// <summary>
	/// 	Event Multicaster class
	/// </summary>
	/// -------------------------------------
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class AxDataGridEventMulticaster : MSDataGridLib.DDataGridEvents
	{
		/// <summary>
		/// This is the AxDataGrid wrapper that receives every translated event and is also passed
		/// as the sender. The class carries ClassInterfaceType.None, so no class interface is
		/// generated and COM clients reach it only through DDataGridEvents. Each wrapper
		/// dereferences this field, so building the sink with a null parent makes the first
		/// callback throw NullReferenceException.
		/// </summary>
		private AxDataGrid parent;
		
		/// <summary>
		/// Stores the parent for later callbacks. The sink does no other setup, and how it gets
		/// connected to the control is handled elsewhere.
		/// </summary>
		public AxDataGridEventMulticaster(AxDataGrid parent)
		{
			this.parent = parent;
		}

		#region Event wrappers
		/// <summary>
		/// For callbacks without parameters, the sink creates a fresh System.EventArgs and raises
		/// it, with nothing to copy back.
		/// </summary>
		public virtual void SplitChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSplitChange(parent, e);
		}

		/// <summary>
		/// Follows the three-step pattern used for by-reference parameters: copy in, raise on the
		/// parent, then copy back. If cancel arrives as 0 and a handler sets e.cancel to 1, the
		/// control sees 1 when this method returns.
		/// </summary>
		public virtual void SelChange(ref short cancel)
		{
			DDataGridEvents_SelChangeEvent e = new DDataGridEvents_SelChangeEvent(cancel);
			parent.RaiseOnSelChange(parent, e);
			cancel = e.cancel;
		}

		/// <summary>
		/// Takes the same copy-in and copy-back route as SelChange. It calls the parent's
		/// RaiseOnScrollEvent method.
		/// </summary>
		public virtual void Scroll(ref short cancel)
		{
			DDataGridEvents_ScrollEvent e = new DDataGridEvents_ScrollEvent(cancel);
			parent.RaiseOnScrollEvent(parent, e);
			cancel = e.cancel;
		}

		/// <summary>
		/// Returns the handler's cancel value to the control for a row resize.
		/// </summary>
		public virtual void RowResize(ref short cancel)
		{
			DDataGridEvents_RowResizeEvent e = new DDataGridEvents_RowResizeEvent(cancel);
			parent.RaiseOnRowResize(parent, e);
			cancel = e.cancel;
		}

		/// <summary>
		/// Both arguments go into the event object, but only the by-reference lastRow is assigned
		/// back, because lastCol is a value parameter.
		/// </summary>
		public virtual void RowColChange(ref object lastRow, short lastCol)
		{
			DDataGridEvents_RowColChangeEvent e = new DDataGridEvents_RowColChangeEvent(lastRow, lastCol);
			parent.RaiseOnRowColChange(parent, e);
			lastRow = e.lastRow;
		}

		/// <summary>
		/// A parameterless callback, raised through RaiseOnOnAddNew with a plain EventArgs.
		/// </summary>
		public virtual void OnAddNew()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnAddNew(parent, e);
		}

		/// <summary>
		/// The mouse wrappers only raise. Because every parameter is by value, the argument object
		/// is dropped after the call.
		/// </summary>
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			DDataGridEvents_MouseUpEvent e = new DDataGridEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			DDataGridEvents_MouseDownEvent e = new DDataGridEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			DDataGridEvents_MouseMoveEvent e = new DDataGridEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		/// <summary>
		/// Writes only keyCode back. Assigning shift would be pointless because the COM side passed
		/// it by value.
		/// </summary>
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			DDataGridEvents_KeyUpEvent e = new DDataGridEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}

		/// <summary>
		/// If a handler replaces e.keyAscii, for example from 97 to 65, the control receives 65
		/// through the ref parameter.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			DDataGridEvents_KeyPressEvent e = new DDataGridEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}

		/// <summary>
		/// Mirrors KeyUp: keyCode is returned, and shift is input only.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			DDataGridEvents_KeyDownEvent e = new DDataGridEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}

		public virtual void HeadClick(short colIndex)
		{
			DDataGridEvents_HeadClickEvent e = new DDataGridEvents_HeadClickEvent(colIndex);
			parent.RaiseOnHeadClick(parent, e);
		}

		/// <summary>
		/// dataError is passed in by value. The handler's response is then written to the ref
		/// parameter for the control to act on.
		/// </summary>
		public virtual void Error(short dataError, ref short response)
		{
			DDataGridEvents_ErrorEvent e = new DDataGridEvents_ErrorEvent(dataError, response);
			parent.RaiseOnError(parent, e);
			response = e.response;
		}

		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}

		/// <summary>
		/// colIndex goes in only, while cancel comes back after the handlers run.
		/// </summary>
		public virtual void ColResize(short colIndex, ref short cancel)
		{
			DDataGridEvents_ColResizeEvent e = new DDataGridEvents_ColResizeEvent(colIndex, cancel);
			parent.RaiseOnColResize(parent, e);
			cancel = e.cancel;
		}

		public virtual void ColEdit(short colIndex)
		{
			DDataGridEvents_ColEditEvent e = new DDataGridEvents_ColEditEvent(colIndex);
			parent.RaiseOnColEdit(parent, e);
		}

		public virtual void Change()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnChange(parent, e);
		}

		public virtual void ButtonClick(short colIndex)
		{
			DDataGridEvents_ButtonClickEvent e = new DDataGridEvents_ButtonClickEvent(colIndex);
			parent.RaiseOnButtonClick(parent, e);
		}

		/// <summary>
		/// The three Before-row wrappers share one shape: the cancel value is copied in, handlers
		/// run through the parent, and the final value is copied out.
		/// </summary>
		public virtual void BeforeUpdate(ref short cancel)
		{
			DDataGridEvents_BeforeUpdateEvent e = new DDataGridEvents_BeforeUpdateEvent(cancel);
			parent.RaiseOnBeforeUpdate(parent, e);
			cancel = e.cancel;
		}

		public virtual void BeforeInsert(ref short cancel)
		{
			DDataGridEvents_BeforeInsertEvent e = new DDataGridEvents_BeforeInsertEvent(cancel);
			parent.RaiseOnBeforeInsert(parent, e);
			cancel = e.cancel;
		}

		public virtual void BeforeDelete(ref short cancel)
		{
			DDataGridEvents_BeforeDeleteEvent e = new DDataGridEvents_BeforeDeleteEvent(cancel);
			parent.RaiseOnBeforeDelete(parent, e);
			cancel = e.cancel;
		}

		/// <summary>
		/// Copies oldValue back before cancel. Each ref parameter receives whatever the handlers
		/// left in the matching field.
		/// </summary>
		public virtual void BeforeColUpdate(short colIndex, ref object oldValue, ref short cancel)
		{
			DDataGridEvents_BeforeColUpdateEvent e = new DDataGridEvents_BeforeColUpdateEvent(colIndex, oldValue, cancel);
			parent.RaiseOnBeforeColUpdate(parent, e);
			oldValue = e.oldValue;
			cancel = e.cancel;
		}

		/// <summary>
		/// keyAscii is copied into the event object but cannot be returned, since the parameter is
		/// not ref. Only cancel is written back.
		/// </summary>
		public virtual void BeforeColEdit(short colIndex, short keyAscii, ref short cancel)
		{
			DDataGridEvents_BeforeColEditEvent e = new DDataGridEvents_BeforeColEditEvent(colIndex, keyAscii, cancel);
			parent.RaiseOnBeforeColEdit(parent, e);
			cancel = e.cancel;
		}

		/// <summary>
		/// After-row notifications carry no data, so a plain EventArgs is raised.
		/// </summary>
		public virtual void AfterUpdate()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnAfterUpdate(parent, e);
		}

		public virtual void AfterInsert()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnAfterInsert(parent, e);
		}

		public virtual void AfterDelete()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnAfterDelete(parent, e);
		}

		/// <summary>
		/// Reports the column index only, with no write-back.
		/// </summary>
		public virtual void AfterColUpdate(short colIndex)
		{
			DDataGridEvents_AfterColUpdateEvent e = new DDataGridEvents_AfterColUpdateEvent(colIndex);
			parent.RaiseOnAfterColUpdate(parent, e);
		}

		public virtual void AfterColEdit(short colIndex)
		{
			DDataGridEvents_AfterColEditEvent e = new DDataGridEvents_AfterColEditEvent(colIndex);
			parent.RaiseOnAfterColEdit(parent, e);
		}

		/// <summary>
		/// Raises Click through RaiseOnClickEvent with an empty EventArgs.
		/// </summary>
		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
		#endregion
	}
	#region Delegates
	/// <summary>
	/// Each delegate pairs a sender with its event's argument class. Because those classes are
	/// reference types, handlers edit the fields in place and the sink reads the results back.
	/// </summary>
	public delegate void DDataGridEvents_AfterColEditEventHandler(object sender, DDataGridEvents_AfterColEditEvent e);
	public delegate void DDataGridEvents_AfterColUpdateEventHandler(object sender, DDataGridEvents_AfterColUpdateEvent e);
	public delegate void DDataGridEvents_BeforeColEditEventHandler(object sender, DDataGridEvents_BeforeColEditEvent e);
	public delegate void DDataGridEvents_BeforeColUpdateEventHandler(object sender, DDataGridEvents_BeforeColUpdateEvent e);
	public delegate void DDataGridEvents_BeforeDeleteEventHandler(object sender, DDataGridEvents_BeforeDeleteEvent e);
	public delegate void DDataGridEvents_BeforeInsertEventHandler(object sender, DDataGridEvents_BeforeInsertEvent e);
	public delegate void DDataGridEvents_BeforeUpdateEventHandler(object sender, DDataGridEvents_BeforeUpdateEvent e);
	public delegate void DDataGridEvents_ButtonClickEventHandler(object sender, DDataGridEvents_ButtonClickEvent e);
	public delegate void DDataGridEvents_ColEditEventHandler(object sender, DDataGridEvents_ColEditEvent e);
	public delegate void DDataGridEvents_ColResizeEventHandler(object sender, DDataGridEvents_ColResizeEvent e);
	public delegate void DDataGridEvents_ErrorEventHandler(object sender, DDataGridEvents_ErrorEvent e);
	public delegate void DDataGridEvents_HeadClickEventHandler(object sender, DDataGridEvents_HeadClickEvent e);
	public delegate void DDataGridEvents_KeyDownEventHandler(object sender, DDataGridEvents_KeyDownEvent e);
	public delegate void DDataGridEvents_KeyPressEventHandler(object sender, DDataGridEvents_KeyPressEvent e);
	public delegate void DDataGridEvents_KeyUpEventHandler(object sender, DDataGridEvents_KeyUpEvent e);
	public delegate void DDataGridEvents_MouseDownEventHandler(object sender, DDataGridEvents_MouseDownEvent e);
	public delegate void DDataGridEvents_MouseMoveEventHandler(object sender, DDataGridEvents_MouseMoveEvent e);
	public delegate void DDataGridEvents_MouseUpEventHandler(object sender, DDataGridEvents_MouseUpEvent e);
	public delegate void DDataGridEvents_RowColChangeEventHandler(object sender, DDataGridEvents_RowColChangeEvent e);
	public delegate void DDataGridEvents_RowResizeEventHandler(object sender, DDataGridEvents_RowResizeEvent e);
	public delegate void DDataGridEvents_ScrollEventHandler(object sender, DDataGridEvents_ScrollEvent e);
	/// <summary>
	/// SelChange handlers receive the mutable argument whose cancel field the sink returns to the
	/// control.
	/// </summary>
	public delegate void DDataGridEvents_SelChangeEventHandler(object sender, DDataGridEvents_SelChangeEvent e);
	#endregion
}
