/*
 * Wraps an ActiveX data grid in a Windows Forms control so it can be placed on forms, bound to
 * data and driven through .NET properties, methods and events. AxHost creates the COM object from
 * the class id. AttachInterfaces then stores its IDataGrid interface in ocx, and CreateSink
 * connects a multicaster to the control's DDataGridEvents connection point so that COM events can
 * reach the internal RaiseOn methods and, through them, the public events. Nearly every property
 * and method forwards to ocx and throws InvalidActiveXStateException while ocx is null. The
 * overridden Control properties fall back to base values instead, and DataSource is cached locally
 * and pushed to the control once it becomes in-place active.
 */
namespace AxMSDataGridLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultProperty names Text as the property the designer selects first. The Clsid attribute
    /// carries the same class id string the constructor passes to AxHost, and DesignTimeVisible
    /// lets the designer show the control.
    /// </summary>
    [DefaultProperty("Text")]
    [AxHost.Clsid("{cde57a43-8b86-11d0-b3c6-00a0c90aea82}")]
    [DesignTimeVisible(true)]
    public class AxDataGrid : AxHost {
        
        /// <summary>
        /// The control's IDataGrid interface, assigned only in AttachInterfaces and never reset to
        /// null within this class; every forwarding member tests it before use.
        /// </summary>
        private MSDataGridLib.IDataGrid ocx;
        
        /// <summary>
        /// The sink object handed to the connection point in CreateSink; it is built with a
        /// reference to this control.
        /// </summary>
        private AxDataGridEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Represents the advise connection made in CreateSink and is used by DetachSink to
        /// disconnect it; it is not assigned if the ConnectionPointCookie constructor throws.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Local copy of the data source. The DataSource getter returns it without touching the
        /// control, and OnInPlaceActive re-applies it, so a value assigned before the control is
        /// ready still reaches it later.
        /// </summary>
        private msdatasrc.DataSource axDataSource;
        
        /// <summary>
        /// Passes the class id to AxHost, which creates the ActiveX object from it, and registers
        /// AboutBox so the design-time About command invokes the control's own about box.
        /// </summary>
        public AxDataGrid() : 
                base("cde57a43-8b86-11d0-b3c6-00a0c90aea82") {
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Read-only: there is no setter, so the value comes from the control alone. Like most
        /// members here, reading it before ocx is attached throws InvalidActiveXStateException
        /// naming the property and the kind of access, PropertyGet in this case.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        [Browsable(false)]
        public virtual MSDataGridLib.AddNewModeConstants AddNewMode {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AddNewMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AddNewMode;
            }
        }
        
        /// <summary>
        /// Get and set both go straight to the control with no copy kept in this class. Bindable
        /// marks it for Windows Forms data binding, and the Hidden serialization setting stops the
        /// designer from writing it into form code.
        /// </summary>
        [DispId(2)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowAddNew {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowAddNew", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowAddNew;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowAddNew", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowAddNew = value;
            }
        }
        
        /// <summary>
        /// Same pattern as AllowAddNew; a value assigned before ocx exists raises the PropertySet
        /// form of the exception instead of being remembered.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool AllowArrows {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowArrows", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowArrows;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowArrows", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowArrows = value;
            }
        }
        
        /// <summary>
        /// Bindable like AllowAddNew and AllowUpdate, so a binding can drive it, but only after
        /// attachment, because the setter throws while ocx is null.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowDelete {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowDelete", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowDelete;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowDelete", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowDelete = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides it from the property grid, so it can only be changed from code,
        /// and only once ocx is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        [Browsable(false)]
        public virtual bool AllowRowSizing {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowRowSizing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowRowSizing;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowRowSizing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowRowSizing = value;
            }
        }
        
        /// <summary>
        /// Unlike the overridden Control properties further down, an assignment made before the
        /// control is attached is not stored anywhere: it throws instead.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool AllowUpdate {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowUpdate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowUpdate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("AllowUpdate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowUpdate = value;
            }
        }
        
        /// <summary>
        /// Negative DispIds such as this one are the standard OLE stock property ids rather than
        /// ids specific to this control; the enum value from the control's type library is passed
        /// through unchanged.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(-520)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSDataGridLib.AppearanceConstants Appearance {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }
        
        /// <summary>
        /// Read-only int fetched from the control on every read; nothing here caches or recomputes
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        [Browsable(false)]
        public virtual int ApproxCount {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ApproxCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ApproxCount;
            }
        }
        
        /// <summary>
        /// Overrides Control.BackColor. ComAliasName records that the COM side holds a 32-bit OLE
        /// color, which is why values are converted with the AxHost helpers in both directions.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Bindable(BindableSupport.Yes)]
        [DispId(-501)]
        public override System.Drawing.Color BackColor {
            get {
                // Reads the control only when ocx exists and PropsValid reports its properties
                // usable; otherwise, for example before attachment, the value Control holds is
                // returned instead of throwing.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // The base value is always set first, so the getter's fallback reflects the latest
                // assignment even while ocx is null; the control is updated only when ocx is
                // present, and without the PropsValid check the getter makes.
                base.BackColor = value;
                if ((this.ocx != null)) {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Typed as object because the COM value is a variant; the wrapper neither inspects nor
        /// converts it, and RowBookmark and GetBookmark return the same object type.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object Bookmark {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Bookmark", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Bookmark;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Bookmark", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Bookmark = value;
            }
        }
        
        /// <summary>
        /// Declared virtual like the other forwarding members, so a subclass can intercept get or
        /// set; Control has no BorderStyle, so this is a new member, not an override.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(-504)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSDataGridLib.BorderStyleConstants BorderStyle {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Visible in the property grid, unlike many neighbours, yet reading or writing it before
        /// ocx is attached still throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// A short on the COM side; the setter takes short directly, so larger int values have to
        /// be narrowed by the caller before assignment.
        /// </summary>
        [DispId(10)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Col {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Col;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Col = value;
            }
        }
        
        /// <summary>
        /// Bindable bool forwarded both ways with the same null guard as the other grid options.
        /// </summary>
        [DispId(11)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ColumnHeaders {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ColumnHeaders", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColumnHeaders;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ColumnHeaders", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ColumnHeaders = value;
            }
        }
        
        /// <summary>
        /// Writable as well as readable; the setter hands the bool to the control unchanged, and
        /// whatever that does to the pending edit is left to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(12)]
        public virtual bool CurrentCellModified {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CurrentCellModified", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentCellModified;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CurrentCellModified", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentCellModified = value;
            }
        }
        
        /// <summary>
        /// Another live bool on the control; each get is a COM call, so reading it in a tight loop
        /// costs a round trip each time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        [Browsable(false)]
        public virtual bool CurrentCellVisible {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CurrentCellVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentCellVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("CurrentCellVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentCellVisible = value;
            }
        }
        
        /// <summary>
        /// Forwarded both ways; this class keeps no flag of its own, so the value always comes from
        /// the control.
        /// </summary>
        [Browsable(false)]
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DataChanged {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataChanged;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("DataChanged", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataChanged = value;
            }
        }
        
        /// <summary>
        /// The one forwarding property that never throws: it has no designer attributes besides
        /// DispId and works before attachment by keeping the value in axDataSource.
        /// </summary>
        [DispId(42)]
        public virtual msdatasrc.DataSource DataSource {
            get {
                // Returns the cached value and never queries the control, so it works while ocx is
                // null.
                return this.axDataSource;
            }
            set {
                // Cached first so OnInPlaceActive can apply it later; the control is updated at
                // once only when ocx exists and PropsValid is true. A null is cached and, when
                // attached, forwarded, but OnInPlaceActive never re-applies a null.
                this.axDataSource = value;
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    this.ocx.DataSource = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike DataSource this binding setting is not cached, so it can only be assigned after
        /// ocx is attached, whatever order the two are set in.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DataMember {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("DataMember", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataMember;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("DataMember", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataMember = value;
            }
        }
        
        /// <summary>
        /// Float passed straight through with no unit conversion, so the value is in whatever units
        /// the control itself uses.
        /// </summary>
        [DispId(16)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float DefColWidth {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("DefColWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefColWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("DefColWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefColWidth = value;
            }
        }
        
        /// <summary>
        /// Not browsable; readable and writable only while attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        [Browsable(false)]
        public virtual bool EditActive {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("EditActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EditActive;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("EditActive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EditActive = value;
            }
        }
        
        /// <summary>
        /// Same attached-or-fallback pattern as BackColor, without any conversion: on set the base
        /// value is updated before the control, and on get the control answers only when attached
        /// and PropsValid is true.
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Read-only text from the control with no fallback, so it throws before attachment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        [Browsable(false)]
        public virtual string ErrorText {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ErrorText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ErrorText;
            }
        }
        
        /// <summary>
        /// The getter turns the control's IFontDisp into a System.Drawing.Font with AxHost's
        /// GetFontFromIFont; the setter converts the other way and casts the result to IFontDisp,
        /// the type the control's Font property takes.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [Bindable(BindableSupport.Yes)]
        [DispId(-512)]
        public override System.Drawing.Font Font {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set {
                base.Font = value;
                if ((this.ocx != null)) {
                    this.ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// Same conversions and fallback as BackColor, applied to the foreground color.
        /// </summary>
        [DispId(-513)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [Bindable(BindableSupport.Yes)]
        [Browsable(true)]
        public override System.Drawing.Color ForeColor {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set {
                base.ForeColor = value;
                if ((this.ocx != null)) {
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Object-typed like Bookmark; the variant is passed through as it is.
        /// </summary>
        [Browsable(false)]
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object FirstRow {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("FirstRow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FirstRow;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("FirstRow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FirstRow = value;
            }
        }
        
        /// <summary>
        /// Uses the same font conversions as Font, but it overrides nothing on Control, so there is
        /// no base fallback and both accessors throw while ocx is null.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font HeadFont {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("HeadFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.HeadFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("HeadFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HeadFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Float passed through unchanged; no rounding to whole lines happens here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual float HeadLines {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("HeadLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HeadLines;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("HeadLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HeadLines = value;
            }
        }
        
        /// <summary>
        /// Handle reported by the control itself as an int, obtained from ocx rather than from the
        /// Handle property inherited from Control; ComAliasName records the COM type.
        /// </summary>
        [Browsable(false)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
        }
        
        /// <summary>
        /// Read-only int declared with the same Int32 alias as hWnd; there is no setter, and no
        /// Control counterpart.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        [DispId(22)]
        public virtual int hWndEditor {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("hWndEditor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWndEditor;
            }
        }
        
        /// <summary>
        /// Short column index forwarded both ways; no range check is made before the value reaches
        /// the control.
        /// </summary>
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual short LeftCol {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LeftCol", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LeftCol;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("LeftCol", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LeftCol = value;
            }
        }
        
        /// <summary>
        /// Enum from the control's type library; hidden from the property grid and available only
        /// after attachment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        [Browsable(false)]
        public virtual MSDataGridLib.MarqueeStyleConstants MarqueeStyle {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("MarqueeStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MarqueeStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("MarqueeStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MarqueeStyle = value;
            }
        }
        
        /// <summary>
        /// Hidden from the property grid; forwarded both ways with the usual null guard.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool RecordSelectors {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("RecordSelectors", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordSelectors;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("RecordSelectors", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordSelectors = value;
            }
        }
        
        /// <summary>
        /// Same attached-or-fallback pattern as Enabled: the control is read only when ocx exists
        /// and PropsValid is true, and a set always reaches the base before the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-611)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(true)]
        public override bool RightToLeft {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.RightToLeft;
                }
                return base.RightToLeft;
            }
            set {
                base.RightToLeft = value;
                if ((this.ocx != null)) {
                    this.ocx.RightToLeft = value;
                }
            }
        }
        
        /// <summary>
        /// Short row index forwarded both ways; like Col, a value beyond short range has to be
        /// narrowed by the caller.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual short Row {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Row;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Row = value;
            }
        }
        
        /// <summary>
        /// Enum forwarded both ways; it stays visible in the property grid, but edits made before
        /// attachment throw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(28)]
        public virtual MSDataGridLib.DividerStyleConstants RowDividerStyle {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("RowDividerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RowDividerStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("RowDividerStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RowDividerStyle = value;
            }
        }
        
        /// <summary>
        /// Float passed through unchanged, in the control's own units, as with DefColWidth.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual float RowHeight {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("RowHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RowHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("RowHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RowHeight = value;
            }
        }
        
        /// <summary>
        /// Enum value forwarded both ways; it is not browsable, so it is set only from code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-535)]
        [Browsable(false)]
        public virtual MSDataGridLib.ScrollBarsConstants ScrollBars {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollBars;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollBars = value;
            }
        }
        
        /// <summary>
        /// Pairs with SelStartCol as the two ends of a column selection; each is forwarded
        /// separately, so this class does nothing to keep them ordered.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(31)]
        public virtual short SelEndCol {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelEndCol", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelEndCol;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelEndCol", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelEndCol = value;
            }
        }
        
        /// <summary>
        /// Together with SelStart and SelText, forwarded one property at a time with no combined
        /// update, so each assignment is its own COM call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-548)]
        [Browsable(false)]
        public virtual int SelLength {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelLength;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelLength = value;
            }
        }
        
        /// <summary>
        /// Int start position forwarded both ways; negative or too-large values are passed to the
        /// control unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(-547)]
        public virtual int SelStart {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelStart;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelStart = value;
            }
        }
        
        /// <summary>
        /// The other end of the column selection started at SelEndCol; ClearSelCols below clears
        /// the selection through the control.
        /// </summary>
        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual short SelStartCol {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelStartCol", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelStartCol;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelStartCol", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelStartCol = value;
            }
        }
        
        /// <summary>
        /// String forwarded both ways; a null string is handed to the control as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-546)]
        [Browsable(false)]
        public virtual string SelText {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelText;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelText = value;
            }
        }
        
        /// <summary>
        /// A short split index, distinct from the Splits collection further down, which returns the
        /// control's collection object.
        /// </summary>
        [DispId(36)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Split {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Split", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Split;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Split", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Split = value;
            }
        }
        
        /// <summary>
        /// Bindable bool forwarded both ways with the standard null guard.
        /// </summary>
        [DispId(37)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TabAcrossSplits {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TabAcrossSplits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TabAcrossSplits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TabAcrossSplits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TabAcrossSplits = value;
            }
        }
        
        /// <summary>
        /// Enum forwarded both ways; Bindable like TabAcrossSplits.
        /// </summary>
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual MSDataGridLib.TabActionConstants TabAction {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TabAction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TabAction;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("TabAction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TabAction = value;
            }
        }
        
        /// <summary>
        /// DispId 0 marks this as the COM default member, matching DefaultProperty on the class; it
        /// uses the same base-first set and attached-or-fallback get as BackColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0)]
        [Browsable(false)]
        public override string Text {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set {
                base.Text = value;
                if ((this.ocx != null)) {
                    this.ocx.Text = value;
                }
            }
        }
        
        /// <summary>
        /// Read-only count from the control; like VisibleRows it is a short and has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(39)]
        [Browsable(false)]
        public virtual short VisibleCols {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("VisibleCols", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleCols;
            }
        }
        
        /// <summary>
        /// Read-only short from the control; nothing here caches it between reads.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual short VisibleRows {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("VisibleRows", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleRows;
            }
        }
        
        /// <summary>
        /// Bindable bool forwarded both ways; a binding that sets it before attachment gets the
        /// exception.
        /// </summary>
        [DispId(41)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WrapCellPointer {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("WrapCellPointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WrapCellPointer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("WrapCellPointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WrapCellPointer = value;
            }
        }
        
        /// <summary>
        /// Returns the control's StdDataFormats object itself; it is a reference to the live COM
        /// object, not a copy, so changes made through it act on the control.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(44)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual StdFormat.StdDataFormats DataFormats {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("DataFormats", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataFormats;
            }
        }
        
        /// <summary>
        /// Returns the control's column collection object directly, with no .NET wrapper around it.
        /// </summary>
        [Browsable(false)]
        [DispId(105)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSDataGridLib.Columns Columns {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Columns", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Columns;
            }
        }
        
        /// <summary>
        /// Collection object from the control, returned as is and read-only at this level.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(113)]
        public virtual MSDataGridLib.SelBookmarks SelBookmarks {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("SelBookmarks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelBookmarks;
            }
        }
        
        /// <summary>
        /// The control's split collection, returned unwrapped; Split above holds a single index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(115)]
        [Browsable(false)]
        public virtual MSDataGridLib.Splits Splits {
            get {
                if ((this.ocx == null)) {
                    throw new InvalidActiveXStateException("Splits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Splits;
            }
        }
        
        /// <summary>
        /// Public events raised by the matching RaiseOn methods below; the ones using plain
        /// EventHandler pass on whatever sender and EventArgs their raiser receives.
        /// </summary>
        public event EventHandler SplitChange;
        
        public event DDataGridEvents_SelChangeEventHandler SelChange;
        
        /// <summary>
        /// Named with an Event suffix, like MouseUpEvent, KeyDownEvent and ClickEvent, because C#
        /// forbids an event sharing the name of the Scroll method in this class, and the other
        /// names match events inherited from Control.
        /// </summary>
        public event DDataGridEvents_ScrollEventHandler ScrollEvent;
        
        public event DDataGridEvents_RowResizeEventHandler RowResize;
        
        public event DDataGridEvents_RowColChangeEventHandler RowColChange;
        
        /// <summary>
        /// The event's own name begins with On, which is why its raiser is RaiseOnOnAddNew.
        /// </summary>
        public event EventHandler OnAddNew;
        
        public event DDataGridEvents_MouseUpEventHandler MouseUpEvent;
        
        public event DDataGridEvents_MouseDownEventHandler MouseDownEvent;
        
        public event DDataGridEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event DDataGridEvents_KeyUpEventHandler KeyUpEvent;
        
        public event DDataGridEvents_KeyPressEventHandler KeyPressEvent;
        
        public event DDataGridEvents_KeyDownEventHandler KeyDownEvent;
        
        public event DDataGridEvents_HeadClickEventHandler HeadClick;
        
        /// <summary>
        /// A plain name here, since Control defines no Error event to clash with.
        /// </summary>
        public event DDataGridEvents_ErrorEventHandler Error;
        
        public event EventHandler DblClick;
        
        public event DDataGridEvents_ColResizeEventHandler ColResize;
        
        public event DDataGridEvents_ColEditEventHandler ColEdit;
        
        public event EventHandler Change;
        
        public event DDataGridEvents_ButtonClickEventHandler ButtonClick;
        
        public event DDataGridEvents_BeforeUpdateEventHandler BeforeUpdate;
        
        public event DDataGridEvents_BeforeInsertEventHandler BeforeInsert;
        
        public event DDataGridEvents_BeforeDeleteEventHandler BeforeDelete;
        
        public event DDataGridEvents_BeforeColUpdateEventHandler BeforeColUpdate;
        
        public event DDataGridEvents_BeforeColEditEventHandler BeforeColEdit;
        
        public event EventHandler AfterUpdate;
        
        public event EventHandler AfterInsert;
        
        public event EventHandler AfterDelete;
        
        public event DDataGridEvents_AfterColUpdateEventHandler AfterColUpdate;
        
        public event DDataGridEvents_AfterColEditEventHandler AfterColEdit;
        
        public event EventHandler ClickEvent;
        
        /// <summary>
        /// Coordinates go through as floats with no conversion from Windows Forms pixel positions,
        /// so callers must supply the units the control expects; the result is the control's short
        /// split number.
        /// </summary>
        public virtual short SplitContaining(float x, float y) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("SplitContaining", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SplitContaining(x, y);
        }
        
        /// <summary>
        /// Int column and row counts passed unchanged; their signs and limits are left to the
        /// control.
        /// </summary>
        public virtual void Scroll(int cols, int rows) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("Scroll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Scroll(cols, rows);
        }
        
        /// <summary>
        /// The short row number goes in and a float position comes back, both untouched by the
        /// wrapper.
        /// </summary>
        public virtual float RowTop(short rowNum) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("RowTop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RowTop(rowNum);
        }
        
        /// <summary>
        /// Inverse of RowTop in shape: a float position in, a short row number out.
        /// </summary>
        public virtual short RowContaining(float y) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("RowContaining", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RowContaining(y);
        }
        
        /// <summary>
        /// Takes a short row number and returns an object bookmark, the same type as the Bookmark
        /// property.
        /// </summary>
        public virtual object RowBookmark(short rowNum) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("RowBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RowBookmark(rowNum);
        }
        
        /// <summary>
        /// Separate from the inherited Control.Refresh, which this class does not override; this
        /// method calls the control's own Refresh through ocx.
        /// </summary>
        public virtual void CtlRefresh() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// Forwards with no arguments; any state this class caches, such as axDataSource, is left
        /// as is.
        /// </summary>
        public virtual void ReBind() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("ReBind", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReBind();
        }
        
        /// <summary>
        /// Argument-free call forwarded to the control.
        /// </summary>
        public virtual void HoldFields() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("HoldFields", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HoldFields();
        }
        
        /// <summary>
        /// Takes an int row number, unlike RowBookmark, which takes a short; the result is the
        /// control's object bookmark.
        /// </summary>
        public virtual object GetBookmark(int rowNum) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("GetBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBookmark(rowNum);
        }
        
        /// <summary>
        /// Float x in, short column number out, with no coordinate conversion here.
        /// </summary>
        public virtual short ColContaining(float x) {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("ColContaining", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ColContaining(x);
        }
        
        /// <summary>
        /// Argument-free call forwarded to the control; like HoldFields, it changes no state in
        /// this class.
        /// </summary>
        public virtual void ClearFields() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("ClearFields", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearFields();
        }
        
        /// <summary>
        /// Forwards to the control, which holds the column selection also described by SelStartCol
        /// and SelEndCol.
        /// </summary>
        public virtual void ClearSelCols() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("ClearSelCols", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearSelCols();
        }
        
        /// <summary>
        /// Converts the IPicture the control returns into a System.Drawing.Image with AxHost's
        /// GetPictureFromIPicture.
        /// </summary>
        public virtual System.Drawing.Image CaptureImage() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("CaptureImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetPictureFromIPicture(this.ocx.CaptureImage());
        }
        
        /// <summary>
        /// Registered as the about-box delegate in the constructor, so the design-time command can
        /// throw here too if ocx has not been attached.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this to set up events. It builds the multicaster around this control and
        /// advises the control's DDataGridEvents connection point with it; an exception from either
        /// step is caught and discarded, so the control keeps working but no COM events arrive.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxDataGridEventMulticaster(this);
                // Needs ocx already set by AttachInterfaces; if it is null the cookie cannot be
                // created and the catch below discards the failure, leaving cookie unassigned.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSDataGridLib.DDataGridEvents));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Disconnects the connection made in CreateSink. If cookie was never assigned, the null
        /// reference exception is caught here, as is any failure from Disconnect itself.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Gets the underlying COM object from AxHost and casts it to IDataGrid. If GetOcx or the
        /// cast fails, ocx stays unassigned and the forwarding members throw
        /// InvalidActiveXStateException rather than this error.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((MSDataGridLib.IDataGrid)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// One internal raiser per event, callable from the multicaster in this assembly; each
        /// invokes its event with the sender and arguments it is given and does nothing when no
        /// handler is subscribed.
        /// </summary>
        internal void RaiseOnSplitChange(object sender, EventArgs e) {
            if ((this.SplitChange != null)) {
                this.SplitChange(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers run synchronously in subscription order before this returns; the typed argument
        /// object is passed through as received.
        /// </summary>
        internal void RaiseOnSelChange(object sender, DDataGridEvents_SelChangeEvent e) {
            if ((this.SelChange != null)) {
                this.SelChange(sender, e);
            }
        }
        
        internal void RaiseOnScrollEvent(object sender, DDataGridEvents_ScrollEvent e) {
            if ((this.ScrollEvent != null)) {
                this.ScrollEvent(sender, e);
            }
        }
        
        internal void RaiseOnRowResize(object sender, DDataGridEvents_RowResizeEvent e) {
            if ((this.RowResize != null)) {
                this.RowResize(sender, e);
            }
        }
        
        internal void RaiseOnRowColChange(object sender, DDataGridEvents_RowColChangeEvent e) {
            if ((this.RowColChange != null)) {
                this.RowColChange(sender, e);
            }
        }
        
        /// <summary>
        /// The doubled On comes from prefixing RaiseOn to the event name OnAddNew; the behaviour is
        /// the same as every other raiser.
        /// </summary>
        internal void RaiseOnOnAddNew(object sender, EventArgs e) {
            if ((this.OnAddNew != null)) {
                this.OnAddNew(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, DDataGridEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, DDataGridEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Called on every move the control reports, so handlers run on that same path and a slow
        /// handler delays the raiser's return.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, DDataGridEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, DDataGridEvents_KeyUpEvent e) {
            if ((this.KeyUpEvent != null)) {
                this.KeyUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyPressEvent(object sender, DDataGridEvents_KeyPressEvent e) {
            if ((this.KeyPressEvent != null)) {
                this.KeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyDownEvent(object sender, DDataGridEvents_KeyDownEvent e) {
            if ((this.KeyDownEvent != null)) {
                this.KeyDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnHeadClick(object sender, DDataGridEvents_HeadClickEvent e) {
            if ((this.HeadClick != null)) {
                this.HeadClick(sender, e);
            }
        }
        
        /// <summary>
        /// An exception thrown by a handler propagates out of this method to its caller, and
        /// handlers later in the invocation list do not run.
        /// </summary>
        internal void RaiseOnError(object sender, DDataGridEvents_ErrorEvent e) {
            if ((this.Error != null)) {
                this.Error(sender, e);
            }
        }
        
        internal void RaiseOnDblClick(object sender, EventArgs e) {
            if ((this.DblClick != null)) {
                this.DblClick(sender, e);
            }
        }
        
        internal void RaiseOnColResize(object sender, DDataGridEvents_ColResizeEvent e) {
            if ((this.ColResize != null)) {
                this.ColResize(sender, e);
            }
        }
        
        internal void RaiseOnColEdit(object sender, DDataGridEvents_ColEditEvent e) {
            if ((this.ColEdit != null)) {
                this.ColEdit(sender, e);
            }
        }
        
        internal void RaiseOnChange(object sender, EventArgs e) {
            if ((this.Change != null)) {
                this.Change(sender, e);
            }
        }
        
        internal void RaiseOnButtonClick(object sender, DDataGridEvents_ButtonClickEvent e) {
            if ((this.ButtonClick != null)) {
                this.ButtonClick(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers all finish before this method returns, so whoever raised the event regains
        /// control only after each subscriber has seen the same argument object.
        /// </summary>
        internal void RaiseOnBeforeUpdate(object sender, DDataGridEvents_BeforeUpdateEvent e) {
            if ((this.BeforeUpdate != null)) {
                this.BeforeUpdate(sender, e);
            }
        }
        
        internal void RaiseOnBeforeInsert(object sender, DDataGridEvents_BeforeInsertEvent e) {
            if ((this.BeforeInsert != null)) {
                this.BeforeInsert(sender, e);
            }
        }
        
        internal void RaiseOnBeforeDelete(object sender, DDataGridEvents_BeforeDeleteEvent e) {
            if ((this.BeforeDelete != null)) {
                this.BeforeDelete(sender, e);
            }
        }
        
        internal void RaiseOnBeforeColUpdate(object sender, DDataGridEvents_BeforeColUpdateEvent e) {
            if ((this.BeforeColUpdate != null)) {
                this.BeforeColUpdate(sender, e);
            }
        }
        
        internal void RaiseOnBeforeColEdit(object sender, DDataGridEvents_BeforeColEditEvent e) {
            if ((this.BeforeColEdit != null)) {
                this.BeforeColEdit(sender, e);
            }
        }
        
        /// <summary>
        /// Uses plain EventArgs, so handlers receive no row data from this event; they can read the
        /// grid's properties instead.
        /// </summary>
        internal void RaiseOnAfterUpdate(object sender, EventArgs e) {
            if ((this.AfterUpdate != null)) {
                this.AfterUpdate(sender, e);
            }
        }
        
        internal void RaiseOnAfterInsert(object sender, EventArgs e) {
            if ((this.AfterInsert != null)) {
                this.AfterInsert(sender, e);
            }
        }
        
        internal void RaiseOnAfterDelete(object sender, EventArgs e) {
            if ((this.AfterDelete != null)) {
                this.AfterDelete(sender, e);
            }
        }
        
        internal void RaiseOnAfterColUpdate(object sender, DDataGridEvents_AfterColUpdateEvent e) {
            if ((this.AfterColUpdate != null)) {
                this.AfterColUpdate(sender, e);
            }
        }
        
        internal void RaiseOnAfterColEdit(object sender, DDataGridEvents_AfterColEditEvent e) {
            if ((this.AfterColEdit != null)) {
                this.AfterColEdit(sender, e);
            }
        }
        
        /// <summary>
        /// Last of the raisers; the COM click event surfaces as ClickEvent, not as the Click event
        /// inherited from Control.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e) {
            if ((this.ClickEvent != null)) {
                this.ClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs when AxHost reports the control in-place active. After the base handling it
        /// re-applies a cached non-null data source, covering values set while ocx was absent or
        /// PropsValid was false; a null cache is not sent, so clearing the source beforehand leaves
        /// the control's own value in place.
        /// </summary>
        protected override void OnInPlaceActive() {
            base.OnInPlaceActive();
            if ((this.axDataSource != null)) {
                this.ocx.DataSource = this.axDataSource;
            }
        }
    }
}
