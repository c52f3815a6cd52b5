/*
 * Carries the data control's DAdodcEvents calls to managed handlers: AxAdodcEventMulticaster
 * receives each call, packs its arguments into a new event object, passes that object to the
 * parent AxAdodc's RaiseOn method, and then writes the object's in-out fields back into the ref
 * parameters. The event classes only hold fields, which handlers read and may overwrite, and the
 * delegates at the end give each event its handler type. The multicaster keeps no state but its
 * parent, and each event object lives for one call. The copy back must follow the raise call,
 * because only then do the fields hold what the handlers left.
 */
using System;
using System.Runtime.InteropServices;

namespace AxMSAdodcLib
{
	#region Event types
	#region DAdodcEvents_WillMoveEvent type
	/// <summary>
	/// Event data for WillMove; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_WillMoveEvent
	{
		/// <summary>
		/// Why the control is moving; it is passed through for reading, and a handler that
		/// overwrites it changes nothing, because WillMove copies back only adStatus.
		/// </summary>
		public ADODB.EventReasonEnum adReason;
		/// <summary>
		/// Starts as the status the control passed in. The value left here after the raise call is
		/// the one the control sees, so with several handlers the last one to write it wins.
		/// </summary>
		public ADODB.EventStatusEnum adStatus;
		/// <summary>
		/// The same Recordset reference the control passed. Replacing it here has no effect outside
		/// this object, since it is never copied back.
		/// </summary>
		public ADODB.Recordset pRecordset;

		/// <summary>
		/// Parameters follow the order of DAdodcEvents.WillMove, and adStatus arrives as the
		/// current value of the by-ref status.
		/// </summary>
		public DAdodcEvents_WillMoveEvent(ADODB.EventReasonEnum adReason, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.adReason = adReason;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_MoveCompleteEvent type
	/// <summary>
	/// Event data for MoveComplete; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_MoveCompleteEvent
	{
		public ADODB.EventReasonEnum adReason;
		/// <summary>
		/// The error the control reports for the move, kept for reading; only adStatus travels
		/// back.
		/// </summary>
		public ADODB.Error pError;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_MoveCompleteEvent(ADODB.EventReasonEnum adReason, ADODB.Error pError, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.adReason = adReason;
			this.pError = pError;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_WillChangeFieldEvent type
	/// <summary>
	/// Event data for WillChangeField; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_WillChangeFieldEvent
	{
		/// <summary>
		/// The count arrives as the control gave it; nothing checks it against the contents of
		/// fields.
		/// </summary>
		public int cFields;
		/// <summary>
		/// Typed object, exactly as DAdodcEvents declares it; no conversion is made before handlers
		/// see it.
		/// </summary>
		public object fields;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_WillChangeFieldEvent(int cFields, object fields, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.cFields = cFields;
			this.fields = fields;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_FieldChangeCompleteEvent type
	/// <summary>
	/// Event data for FieldChangeComplete; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_FieldChangeCompleteEvent
	{
		public int cFields;
		public object fields;
		public ADODB.Error pError;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_FieldChangeCompleteEvent(int cFields, object fields, ADODB.Error pError, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.cFields = cFields;
			this.fields = fields;
			this.pError = pError;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_WillChangeRecordEvent type
	/// <summary>
	/// Event data for WillChangeRecord; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_WillChangeRecordEvent
	{
		public ADODB.EventReasonEnum adReason;
		/// <summary>
		/// The record count the control passes, read-only in effect because it is not copied back.
		/// </summary>
		public int cRecords;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_WillChangeRecordEvent(ADODB.EventReasonEnum adReason, int cRecords, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.adReason = adReason;
			this.cRecords = cRecords;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_RecordChangeCompleteEvent type
	/// <summary>
	/// Event data for RecordChangeComplete; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_RecordChangeCompleteEvent
	{
		public ADODB.EventReasonEnum adReason;
		public int cRecords;
		/// <summary>
		/// The error reported for the record change, passed through untouched.
		/// </summary>
		public ADODB.Error pError;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_RecordChangeCompleteEvent(ADODB.EventReasonEnum adReason, int cRecords, ADODB.Error pError, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.adReason = adReason;
			this.cRecords = cRecords;
			this.pError = pError;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_WillChangeRecordsetEvent type
	/// <summary>
	/// Event data for WillChangeRecordset; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_WillChangeRecordsetEvent
	{
		/// <summary>
		/// Reason for the recordset change; like every reason field it goes one way only.
		/// </summary>
		public ADODB.EventReasonEnum adReason;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_WillChangeRecordsetEvent(ADODB.EventReasonEnum adReason, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.adReason = adReason;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_RecordsetChangeCompleteEvent type
	/// <summary>
	/// Event data for RecordsetChangeComplete; a changed adStatus is returned to the control.
	/// </summary>
	public class DAdodcEvents_RecordsetChangeCompleteEvent
	{
		public ADODB.EventReasonEnum adReason;
		public ADODB.Error pError;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_RecordsetChangeCompleteEvent(ADODB.EventReasonEnum adReason, ADODB.Error pError, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.adReason = adReason;
			this.pError = pError;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_EndOfRecordsetEvent type
	/// <summary>
	/// Event data for EndOfRecordset; a changed fMoreData and adStatus are returned to the control.
	/// </summary>
	public class DAdodcEvents_EndOfRecordsetEvent
	{
		/// <summary>
		/// One of the two in-out values of this event: EndOfRecordset copies both fMoreData and
		/// adStatus back after the raise.
		/// </summary>
		public bool fMoreData;
		public ADODB.EventStatusEnum adStatus;
		public ADODB.Recordset pRecordset;

		public DAdodcEvents_EndOfRecordsetEvent(bool fMoreData, ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			this.fMoreData = fMoreData;
			this.adStatus = adStatus;
			this.pRecordset = pRecordset;
		}
	}
	#endregion
	#region DAdodcEvents_ErrorEvent type
	/// <summary>
	/// Event data for Error; a changed fCancelDisplay is returned to the control.
	/// </summary>
	public class DAdodcEvents_ErrorEvent
	{
		/// <summary>
		/// errorNumber and scode arrive as two separate integers and are stored as given.
		/// </summary>
		public int errorNumber;
		/// <summary>
		/// Changing the description here does not alter what the control reports, because Error
		/// copies back only fCancelDisplay.
		/// </summary>
		public string description;
		public int scode;
		public string source;
		public string helpFile;
		public int helpContext;
		/// <summary>
		/// The only field of the error event the control reads back.
		/// </summary>
		public bool fCancelDisplay;

		public DAdodcEvents_ErrorEvent(int errorNumber, string description, int scode, string source, string helpFile, int helpContext, bool fCancelDisplay)
		{
			this.errorNumber = errorNumber;
			this.description = description;
			this.scode = scode;
			this.source = source;
			this.helpFile = helpFile;
			this.helpContext = helpContext;
			this.fCancelDisplay = fCancelDisplay;
		}
	}
	#endregion
	#region DAdodcEvents_MouseDownEvent type
	/// <summary>
	/// Event data for MouseDown; nothing is returned to the control.
	/// </summary>
	public class DAdodcEvents_MouseDownEvent
	{
		/// <summary>
		/// Button and shift come as the raw short values the control sends, with no mapping to
		/// managed types.
		/// </summary>
		public short button;
		public short shift;
		/// <summary>
		/// Coordinates are stored as the control's float values, unconverted.
		/// </summary>
		public float x;
		public float y;

		public DAdodcEvents_MouseDownEvent(short button, short shift, float x, float y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion
	#region DAdodcEvents_MouseMoveEvent type
	/// <summary>
	/// Event data for MouseMove; nothing is returned to the control.
	/// </summary>
	public class DAdodcEvents_MouseMoveEvent
	{
		/// <summary>
		/// Same layout as the MouseDown data; the three mouse classes differ only in their names.
		/// </summary>
		public short button;
		public short shift;
		public float x;
		public float y;

		public DAdodcEvents_MouseMoveEvent(short button, short shift, float x, float y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion
	#region DAdodcEvents_MouseUpEvent type
	/// <summary>
	/// Event data for MouseUp; nothing is returned to the control.
	/// </summary>
	public class DAdodcEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public float x;
		public float y;

		public DAdodcEvents_MouseUpEvent(short button, short shift, float x, float y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion
	#endregion
	/// <summary>
	/// The sink that CreateSink connects to the data control. Each call builds the event object,
	/// raises the matching AxAdodc event with the AxAdodc as sender, and copies the by-ref values
	/// back to the control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class AxAdodcEventMulticaster : MSAdodcLib.DAdodcEvents
	{
		/// <summary>
		/// Set once in the constructor and used by every wrapper, both as the object whose RaiseOn
		/// method runs and as the sender, so handlers see the AxAdodc rather than the multicaster.
		/// </summary>
		private AxAdodc parent;

		/// <summary>
		/// With a null parent, construction succeeds but the first event throws
		/// NullReferenceException at the raise call.
		/// </summary>
		public AxAdodcEventMulticaster(AxAdodc parent)
		{
			this.parent = parent;
		}

		#region Event wrappers
		/// <summary>
		/// Example: the control passes adStatusOK, a handler sets e.adStatus to adStatusCancel, and
		/// the copy after the raise writes adStatusCancel into the ref parameter, which is what the
		/// control receives.
		/// </summary>
		public virtual void WillMove(ADODB.EventReasonEnum adReason, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			DAdodcEvents_WillMoveEvent e = new DAdodcEvents_WillMoveEvent(adReason, adStatus, pRecordset);
			parent.RaiseOnWillMove(parent, e);
			// If the raise call throws, this line is skipped and the ref parameter keeps the
			// control's original status.
			adStatus = e.adStatus;
		}

		/// <summary>
		/// Same copy-in, raise, copy-out steps as WillMove, with the move error carried along for
		/// reading.
		/// </summary>
		public virtual void MoveComplete(ADODB.EventReasonEnum adReason, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			DAdodcEvents_MoveCompleteEvent e = new DAdodcEvents_MoveCompleteEvent(adReason, pError, adStatus, pRecordset);
			parent.RaiseOnMoveComplete(parent, e);
			adStatus = e.adStatus;
		}

		/// <summary>
		/// fields goes into the event object as the same object reference the control passed.
		/// </summary>
		public virtual void WillChangeField(int cFields, object fields, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			DAdodcEvents_WillChangeFieldEvent e = new DAdodcEvents_WillChangeFieldEvent(cFields, fields, adStatus, pRecordset);
			parent.RaiseOnWillChangeField(parent, e);
			adStatus = e.adStatus;
		}

		public virtual void FieldChangeComplete(int cFields, object fields, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			// The completed field change carries its error; the status is still in-out, as in the
			// Will calls.
			DAdodcEvents_FieldChangeCompleteEvent e = new DAdodcEvents_FieldChangeCompleteEvent(cFields, fields, pError, adStatus, pRecordset);
			parent.RaiseOnFieldChangeComplete(parent, e);
			adStatus = e.adStatus;
		}

		public virtual void WillChangeRecord(ADODB.EventReasonEnum adReason, int cRecords, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			// cRecords is read into the event object but never read back out.
			DAdodcEvents_WillChangeRecordEvent e = new DAdodcEvents_WillChangeRecordEvent(adReason, cRecords, adStatus, pRecordset);
			parent.RaiseOnWillChangeRecord(parent, e);
			adStatus = e.adStatus;
		}

		public virtual void RecordChangeComplete(ADODB.EventReasonEnum adReason, int cRecords, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			// Of the five arguments only adStatus is by-ref, so only it is written back.
			DAdodcEvents_RecordChangeCompleteEvent e = new DAdodcEvents_RecordChangeCompleteEvent(adReason, cRecords, pError, adStatus, pRecordset);
			parent.RaiseOnRecordChangeComplete(parent, e);
			adStatus = e.adStatus;
		}

		public virtual void WillChangeRecordset(ADODB.EventReasonEnum adReason, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			// Recordset-level counterpart of WillChangeRecord, with the same status round trip.
			DAdodcEvents_WillChangeRecordsetEvent e = new DAdodcEvents_WillChangeRecordsetEvent(adReason, adStatus, pRecordset);
			parent.RaiseOnWillChangeRecordset(parent, e);
			adStatus = e.adStatus;
		}

		public virtual void RecordsetChangeComplete(ADODB.EventReasonEnum adReason, ADODB.Error pError, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			// Carries the error from the recordset change; the status is copied back once the
			// handlers have run.
			DAdodcEvents_RecordsetChangeCompleteEvent e = new DAdodcEvents_RecordsetChangeCompleteEvent(adReason, pError, adStatus, pRecordset);
			parent.RaiseOnRecordsetChangeComplete(parent, e);
			adStatus = e.adStatus;
		}

		/// <summary>
		/// Both by-ref values are captured before the raise and both are rewritten after it; each
		/// copy back is independent of the other.
		/// </summary>
		public virtual void EndOfRecordset(ref bool fMoreData, ref ADODB.EventStatusEnum adStatus, ADODB.Recordset pRecordset)
		{
			DAdodcEvents_EndOfRecordsetEvent e = new DAdodcEvents_EndOfRecordsetEvent(fMoreData, adStatus, pRecordset);
			parent.RaiseOnEndOfRecordset(parent, e);
			// Whatever a handler left in fMoreData reaches the control, even if no handler touched
			// it, in which case it is the value passed in.
			fMoreData = e.fMoreData;
			adStatus = e.adStatus;
		}

		/// <summary>
		/// Seven arguments go in, and only the last, fCancelDisplay, comes back.
		/// </summary>
		public virtual void Error(int errorNumber, string description, int scode, string source, string helpFile, int helpContext, ref bool fCancelDisplay)
		{
			DAdodcEvents_ErrorEvent e = new DAdodcEvents_ErrorEvent(errorNumber, description, scode, source, helpFile, helpContext, fCancelDisplay);
			parent.RaiseOnError(parent, e);
			// The flag goes back only after every handler has had its chance to set it.
			fCancelDisplay = e.fCancelDisplay;
		}

		/// <summary>
		/// No parameter is by-ref, so nothing is copied back and the event object is dropped once
		/// the raise returns.
		/// </summary>
		public virtual void MouseDown(short button, short shift, float x, float y)
		{
			DAdodcEvents_MouseDownEvent e = new DAdodcEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, float x, float y)
		{
			// Called for each move the control reports; each call allocates a new event object.
			DAdodcEvents_MouseMoveEvent e = new DAdodcEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void MouseUp(short button, short shift, float x, float y)
		{
			// Ends the mouse trio; like the other two, it only passes values one way.
			DAdodcEvents_MouseUpEvent e = new DAdodcEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
		#endregion
	}
	#region Delegates
	/// <summary>
	/// Each handler gets the AxAdodc as sender and the matching event object, whose by-ref fields
	/// it may change.
	/// </summary>
	public delegate void DAdodcEvents_WillMoveEventHandler(object sender, DAdodcEvents_WillMoveEvent e);
	/// <summary>
	/// Each delegate's e parameter is the event class with the matching name, so a handler written
	/// for one event cannot be attached to another.
	/// </summary>
	public delegate void DAdodcEvents_MoveCompleteEventHandler(object sender, DAdodcEvents_MoveCompleteEvent e);
	public delegate void DAdodcEvents_WillChangeFieldEventHandler(object sender, DAdodcEvents_WillChangeFieldEvent e);
	public delegate void DAdodcEvents_FieldChangeCompleteEventHandler(object sender, DAdodcEvents_FieldChangeCompleteEvent e);
	public delegate void DAdodcEvents_WillChangeRecordEventHandler(object sender, DAdodcEvents_WillChangeRecordEvent e);
	public delegate void DAdodcEvents_RecordChangeCompleteEventHandler(object sender, DAdodcEvents_RecordChangeCompleteEvent e);
	public delegate void DAdodcEvents_WillChangeRecordsetEventHandler(object sender, DAdodcEvents_WillChangeRecordsetEvent e);
	public delegate void DAdodcEvents_RecordsetChangeCompleteEventHandler(object sender, DAdodcEvents_RecordsetChangeCompleteEvent e);
	public delegate void DAdodcEvents_EndOfRecordsetEventHandler(object sender, DAdodcEvents_EndOfRecordsetEvent e);
	public delegate void DAdodcEvents_ErrorEventHandler(object sender, DAdodcEvents_ErrorEvent e);
	public delegate void DAdodcEvents_MouseDownEventHandler(object sender, DAdodcEvents_MouseDownEvent e);
	public delegate void DAdodcEvents_MouseMoveEventHandler(object sender, DAdodcEvents_MouseMoveEvent e);
	/// <summary>
	/// Last delegate type; a new event needs its event class, a wrapper in the multicaster and a
	/// delegate here, all with matching names.
	/// </summary>
	public delegate void DAdodcEvents_MouseUpEventHandler(object sender, DAdodcEvents_MouseUpEvent e);
	#endregion
}
