using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;

namespace AxMSAdodcLib
{
    /// <summary>
    /// Hosts MSAdodcLib.IAdodc and provides ConnectionString, OLEDBString, Recordset and other properties and events.
    /// </summary>
    [ClsidAttribute("{67397aa3-7fb1-11d0-b148-00a0c922e820}")]
	[DesignTimeVisible(true)]
	public class AxAdodc : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces runs and after any failed cast. Every typed member checks it
		/// first, so a null here is the single "control not ready" state for the whole wrapper.
		/// </summary>
		private MSAdodcLib.IAdodc ocx = null;

		/// <summary>
		/// Created in CreateSink and kept alive by this field while the connection point holds a
		/// reference to it. It forwards control events into the RaiseOn methods below.
		/// </summary>
		private AxAdodcEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection so that DetachSink can disconnect the same sink. It is null if
		/// CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
        
		/// <summary>
		/// Initializes a new instance of AxAdodc.
		/// </summary>
		public AxAdodc() : base("67397aa3-7fb1-11d0-b148-00a0c922e820") 
		{
			// AxHost calls this delegate for its About box action. The delegate reaches AboutBox,
			// which throws if the control has not attached yet.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		#region Properties
		/// <summary>
		/// Returns or sets ADO connection string.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(1)
		]
		public virtual string ConnectionString
		{
			get
			{
				// The typed members never fall back to a stored value. Any access before the
				// control is attached, or after a failed cast, throws with the member name and the
				// access kind.
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionString",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ConnectionString;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionString",AxHost.ActiveXInvokeKind.PropertySet);
				// The value goes straight to the control with no local copy.
				// DesignerSerializationVisibility.Hidden keeps the designer from writing it into
				// generated code, so it must be set at run time.
				ocx.ConnectionString = value;
			}
		}

		/// <summary>
		/// Returns or sets OLEDB connection string.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(2)
		]
		public virtual string OLEDBString
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("OLEDBString",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OLEDBString;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("OLEDBString",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OLEDBString = value;
			}
		}

		/// <summary>
		/// Returns or sets file that contains OLEDB connection string.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(3)
		]
		public virtual string OLEDBFile
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("OLEDBFile",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OLEDBFile;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("OLEDBFile",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OLEDBFile = value;
			}
		}

		/// <summary>
		/// Returns or sets the name of the ODBC data source.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(4)
		]
		public virtual string DataSourceName
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("DataSourceName",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DataSourceName;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("DataSourceName",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DataSourceName = value;
			}
		}

		/// <summary>
		/// Returns or sets additional attributes in connection string.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(5)
		]
		public virtual string OtherAttributes
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("OtherAttributes",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OtherAttributes;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("OtherAttributes",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OtherAttributes = value;
			}
		}

		/// <summary>
		/// Returns or sets connection string type.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(6)
		]
		public virtual MSAdodcLib.ConnectStringTypeEnum ConnectStringType
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectStringType",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ConnectStringType;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectStringType",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ConnectStringType = value;
			}
		}

		/// <summary>
		/// Returns or sets user name.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(7)
		]
		public virtual string UserName
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("UserName",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.UserName;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("UserName",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.UserName = value;
			}
		}

		/// <summary>
		/// Returns or sets password.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(8)
		]
		public virtual string Password
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Password",AxHost.ActiveXInvokeKind.PropertyGet);
				// The getter returns whatever the control holds as plain text. Hidden
				// serialization keeps it out of designer-generated code.
				return ocx.Password;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Password",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Password = value;
			}
		}

		/// <summary>
		/// Returns or sets access mode.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(9)
		]
		public virtual ADODB.ConnectModeEnum Mode
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Mode",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Mode;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Mode",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Mode = value;
			}
		}

		/// <summary>
		/// This sets where the cursor library runs. It is checked and forwarded in the same way as
		/// the other connection settings.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(10)
		]
		public virtual MSAdodcLib.CursorLocationEnum CursorLocation
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CursorLocation",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CursorLocation;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CursorLocation",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CursorLocation = value;
			}
		}

		/// <summary>
		/// Returns or sets transaction isolation level.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(11)
		]
		public virtual ADODB.IsolationLevelEnum IsolationLevel
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("IsolationLevel",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsolationLevel;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("IsolationLevel",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsolationLevel = value;
			}
		}

		/// <summary>
		/// Returns or sets number of seconds to wait for a connection to open.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(12)
		]
		public virtual int ConnectionTimeout
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionTimeout",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ConnectionTimeout;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionTimeout",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ConnectionTimeout = value;
			}
		}

		/// <summary>
		/// Returns or sets number of seconds to wait for a command to execute.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(13)
		]
		public virtual int CommandTimeout
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CommandTimeout",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CommandTimeout;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CommandTimeout",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CommandTimeout = value;
			}
		}

		/// <summary>
		/// Returns or sets source of data for recordset.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(14)
		]
		public virtual string RecordSource
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RecordSource",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RecordSource;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RecordSource",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RecordSource = value;
			}
		}

		/// <summary>
		/// Returns or sets cursor type.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(15)
		]
		public virtual MSAdodcLib.CursorTypeEnum CursorType
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CursorType",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CursorType;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CursorType",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CursorType = value;
			}
		}

		/// <summary>
		/// Returns or sets lock type.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(16)
		]
		public virtual ADODB.LockTypeEnum LockType
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("LockType",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LockType;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("LockType",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LockType = value;
			}
		}

		/// <summary>
		/// Returns or sets source type of RecordSource property.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(17)
		]
		public virtual MSAdodcLib.CommandTypeEnum CommandType
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CommandType",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CommandType;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CommandType",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CommandType = value;
			}
		}

		/// <summary>
		/// Returns cursor options.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(18)
		]
		public virtual ADODB.CursorOptionEnum CursorOptions
		{
			// This property is read-only. The wrapper exposes no setter because the value depends
			// on the opened recordset.
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CursorOptions",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CursorOptions;
			}
		}

		/// <summary>
		/// Returns or sets number of records cached.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(19)
		]
		public virtual int CacheSize
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CacheSize",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CacheSize;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CacheSize",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CacheSize = value;
			}
		}

		/// <summary>
		/// Returns or sets maximum number of records.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(20)
		]
		public virtual int MaxRecords
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("MaxRecords",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MaxRecords;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("MaxRecords",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MaxRecords = value;
			}
		}

		/// <summary>
		/// Returns or sets action taken when BOF property of Recordset becomes True.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(21)
		]
		public virtual MSAdodcLib.BOFActionEnum BOFAction
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("BOFAction",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BOFAction;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("BOFAction",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BOFAction = value;
			}
		}

		/// <summary>
		/// Returns or sets action taken when EOF property of Recordset becomes True.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(22)
		]
		public virtual MSAdodcLib.EOFActionEnum EOFAction
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("EOFAction",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.EOFAction;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("EOFAction",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.EOFAction = value;
			}
		}

		/// <summary>
		/// Text displayed on control's face.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(-518)
		]
		public virtual string Caption
		{
			// DispId -518 is the standard OLE caption dispatch id. This is why it is negative,
			// unlike the control-specific ids starting at 1.
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Caption",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Caption;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Caption",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Caption = value;
			}
		}

		/// <summary>
		/// Graphical appearance: flat or 3d.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(-520)
		]
		public virtual MSAdodcLib.AppearanceEnum Appearance
		{
			// DispId -520 is the standard OLE appearance dispatch id.
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Appearance;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Appearance = value;
			}
		}
		#endregion

		#region Standard Properties
		/// <summary>
		/// Returns or sets color of an object's background.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(-501)
		]
		[
            Browsable(true)
		]
		[
            ComAliasName("System.UInt32")
		]
		public override Color BackColor
		{
			get
			{
				// Colors fall back to the value stored by the base class while the control is
				// missing or its properties are not yet valid. Reading before creation therefore
				// returns the designer value instead of throwing.
				if(ocx != null && PropsValid())
					return GetColorFromOleColor(ocx.BackColor);
				else
					return base.BackColor;
			}
			set
			{
				// The value is stored in the base class first, so a color set before the control
				// exists is kept by AxHost. It is not written to ocx here when ocx is null.
				base.BackColor = value;
				if(ocx != null)
					ocx.BackColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Returns or sets foreground color used to display text and graphics in an object.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(-513)
		]
		[
            Browsable(true)
		]
		[
            ComAliasName("System.UInt32")
		]
		public override Color ForeColor
		{
			get
			{
				if(ocx != null && PropsValid())
					return GetColorFromOleColor(ocx.ForeColor);
				else
					return base.ForeColor;
			}
			set
			{
				// This is stored in the base class before the control exists, matching the
				// BackColor setter.
				base.ForeColor = value;
				if(ocx != null)
					ocx.ForeColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Returns or sets layout direction.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(23)
		]
		public virtual MSAdodcLib.OrientationEnum Orientation
		{
			// DispId 23 continues the control's own numbering. The Standard Properties region does
			// not mean a standard negative id here.
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Orientation",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Orientation;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Orientation",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Orientation = value;
			}
		}

		/// <summary>
		/// Retrieves Recordset object of current connection.
		/// </summary>
		[
            Browsable(false)
		]
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(24)
		]
		public virtual ADODB.Recordset Recordset
		{
			get
			{
				// The getter hands back the control's live recordset object. Changes made through
				// it act on the control's data.
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Recordset",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Recordset;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("Recordset",AxHost.ActiveXInvokeKind.PropertySet);
				// Assigning replaces the control's current recordset. Handlers for
				// WillChangeRecordset and RecordsetChangeComplete may run during this call.
				ocx.Recordset = value;
			}
		}

		/// <summary>
		/// Returns a Font object.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            Browsable(true)
		]
		[
            DispId(-512)
		]
		[
            ComAliasName("stdole.IFontDisp")
		]
		public override Font Font
		{
			get
			{
				// This uses the same fallback rule as the colors. The base font is returned until
				// the control is attached and its properties are valid.
				if(ocx != null && PropsValid())
					return GetFontFromIFont(ocx.Font);
				else
					return base.Font;
			}
			set
			{
				// The base font is kept so that a font set at design time survives until ocx
				// exists. The control then receives the font as an IFontDisp.
				base.Font = value;
				if(ocx != null)
					ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// Returns or sets a value indicating whether an object can respond to user-generated events.
		/// </summary>
		[
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		[
            DispId(-514)
		]
		[
            Browsable(true)
		]
		public override bool Enabled
		{
			get
			{
				// Enabled reads the control's own state once it is attached. Until then it reads
				// the base value, so both can differ only before attachment.
				if(ocx != null && PropsValid())
					return ocx.Enabled;
				else
					return base.Enabled;
			}
			set
			{
				base.Enabled = value;
				// Both the base control and ocx are updated. The base update keeps keyboard and
				// focus handling in Windows Forms consistent with the control.
				if(ocx != null)
					ocx.Enabled = value;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Occurs when the user releases the mouse button.
		/// </summary>
		public event DAdodcEvents_MouseUpEventHandler MouseUpEvent;

		/// <summary>
		/// Occurs when the user moves the mouse.
		/// </summary>
		public event DAdodcEvents_MouseMoveEventHandler MouseMoveEvent;

		/// <summary>
		/// Occurs when the user presses the mouse button.
		/// </summary>
		public event DAdodcEvents_MouseDownEventHandler MouseDownEvent;

		/// <summary>
		/// ADO error has occured.
		/// </summary>
		public event DAdodcEvents_ErrorEventHandler Error;

		/// <summary>
		/// Reached bottom/end of recordset.
		/// </summary>
		public event DAdodcEvents_EndOfRecordsetEventHandler EndOfRecordset;

		/// <summary>
		/// Recordset has been changed.
		/// </summary>
		public event DAdodcEvents_RecordsetChangeCompleteEventHandler RecordsetChangeComplete;

		/// <summary>
		/// Recordset is about to be changed.
		/// </summary>
		public event DAdodcEvents_WillChangeRecordsetEventHandler WillChangeRecordset;

		/// <summary>
		/// A record has been changed.
		/// </summary>
		public event DAdodcEvents_RecordChangeCompleteEventHandler RecordChangeComplete;

		/// <summary>
		/// A record is about to be changed.
		/// </summary>
		public event DAdodcEvents_WillChangeRecordEventHandler WillChangeRecord;

		/// <summary>
		/// A field has been changed.
		/// </summary>
		public event DAdodcEvents_FieldChangeCompleteEventHandler FieldChangeComplete;

		/// <summary>
		/// A field is about to be changed.
		/// </summary>
		public event DAdodcEvents_WillChangeFieldEventHandler WillChangeField;

		/// <summary>
		/// The current record position has changed.
		/// </summary>
		public event DAdodcEvents_MoveCompleteEventHandler MoveComplete;

		/// <summary>
		/// The current record position is about to change.
		/// </summary>
		public event DAdodcEvents_WillMoveEventHandler WillMove;
		#endregion

		#region Standard Methods
		/// <summary>
		/// Causes a Visual Basic run-time error, from within a COM server.
		/// </summary>
		public virtual void FireErrorInfo(int sc, object pUnknown)
		{	
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("FireErrorInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			// sc is passed to the control unchanged as the error code to raise.
			ocx.FireErrorInfo(sc, pUnknown);
		}

		/// <summary>
		/// Displays About Box for current ActiveX control.
		/// </summary>
		public virtual void AboutBox()
		{	
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		/// <summary>
		/// Repaints the control surface.
		/// </summary>
		public virtual void CtlRefresh()
		{	
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			// This calls the control's own Refresh. The name CtlRefresh avoids hiding
			// Control.Refresh, which repaints the host window instead.
			ocx.Refresh();
		}
		#endregion

		#region Event Support
		/// <summary>
		/// Creates a wrapper class to handle events from the ActiveX control.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxAdodcEventMulticaster(this);
				// The sink is tied to whatever ocx holds at this point. If AttachInterfaces failed
				// and left ocx null, the exception is swallowed here, cookie stays null, and no
				// control events reach this wrapper's handlers.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(MSAdodcLib.DAdodcEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the listener from the underlying ActiveX control.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// Swallowing the exception means a sink that never connected, with cookie still
				// null, does not make teardown throw. A failed disconnect is also ignored, so any
				// later disconnect logic must not depend on cookie being valid.
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Called by ActiveX control parent class when the underlying ActiveX control is attached.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast failure is swallowed, so ocx stays null. Every typed property and
				// method below then throws InvalidActiveXStateException instead of failing here at
				// attach time.
				ocx = (MSAdodcLib.IAdodc)GetOcx();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Raises the MouseUp event.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, DAdodcEvents_MouseUpEvent e)
		{
			// A null check avoids invoking an event with no subscribers. Events arrive from COM
			// through the multicaster, so a handler that throws propagates back into the control's
			// event call.
			if (MouseUpEvent != null) 
				MouseUpEvent(sender, e);
		}

		/// <summary>
		/// Raises the MouseMove event.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(object sender, DAdodcEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null) 
				MouseMoveEvent(sender, e);
		}

		/// <summary>
		/// Raises the MouseDown event.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, DAdodcEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null) 
				MouseDownEvent(sender, e);
		}

		/// <summary>
		/// Raises the Error event.
		/// </summary>
		internal void RaiseOnError(object sender, DAdodcEvents_ErrorEvent e)
		{
			// Error is the only channel for ADO errors raised inside the control. With no
			// subscriber, the wrapper drops them silently.
			if (Error != null) 
				Error(sender, e);
		}

		/// <summary>
		/// Raises the EndOfRecordset event.
		/// </summary>
		internal void RaiseOnEndOfRecordset(object sender, DAdodcEvents_EndOfRecordsetEvent e)
		{
			if (EndOfRecordset != null) 
				EndOfRecordset(sender, e);
		}

		/// <summary>
		/// Raises the RecordsetChangeComplete event.
		/// </summary>
		internal void RaiseOnRecordsetChangeComplete(object sender, DAdodcEvents_RecordsetChangeCompleteEvent e)
		{
			if (RecordsetChangeComplete != null) 
				RecordsetChangeComplete(sender, e);
		}

		/// <summary>
		/// Raises the WillChangeRecordset event.
		/// </summary>
		internal void RaiseOnWillChangeRecordset(object sender, DAdodcEvents_WillChangeRecordsetEvent e)
		{
			// Will-type events are raised before the change. Handlers see the event object first,
			// so any status they set on it is what the control reads back.
			if (WillChangeRecordset != null) 
				WillChangeRecordset(sender, e);
		}

		/// <summary>
		/// Raises the RecordChangeComplete event.
		/// </summary>
		internal void RaiseOnRecordChangeComplete(object sender, DAdodcEvents_RecordChangeCompleteEvent e)
		{
			if (RecordChangeComplete != null) 
				RecordChangeComplete(sender, e);
		}

		/// <summary>
		/// Raises the WillChangeRecord event.
		/// </summary>
		internal void RaiseOnWillChangeRecord(object sender, DAdodcEvents_WillChangeRecordEvent e)
		{
			if (WillChangeRecord != null) 
				WillChangeRecord(sender, e);
		}

		/// <summary>
		/// Raises the FieldChangeComplete event.
		/// </summary>
		internal void RaiseOnFieldChangeComplete(object sender, DAdodcEvents_FieldChangeCompleteEvent e)
		{
			if (FieldChangeComplete != null) 
				FieldChangeComplete(sender, e);
		}

		/// <summary>
		/// Raises the WillChangeField event.
		/// </summary>
		internal void RaiseOnWillChangeField(object sender, DAdodcEvents_WillChangeFieldEvent e)
		{
			if (WillChangeField != null) 
				WillChangeField(sender, e);
		}

		/// <summary>
		/// Raises the MoveComplete event.
		/// </summary>
		internal void RaiseOnMoveComplete(object sender, DAdodcEvents_MoveCompleteEvent e)
		{
			if (MoveComplete != null) 
				MoveComplete(sender, e);
		}

		/// <summary>
		/// Raises the WillMove event.
		/// </summary>
		internal void RaiseOnWillMove(object sender, DAdodcEvents_WillMoveEvent e)
		{
			// WillMove runs before the record position changes and MoveComplete after it.
			// Subscribers to both see them in that order for each move.
			if (WillMove != null) 
				WillMove(sender, e);
		}

		#endregion
	}
}
