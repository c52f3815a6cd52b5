/*
 * Declares the data grid ActiveX control as a ComImport coclass with no fields and no method
 * bodies: every member is extern, and the runtime forwards each call to the live COM object, which
 * holds all grid state. Constructing the class creates the COM object identified by the Guid
 * above. Methods and properties follow IDataGrid and its DispIds. The Columns, SelBookmarks and
 * Splits properties return collection interfaces. Event handlers go through the add_/remove_ pairs
 * to the DDataGridEvents source interface named in ComSourceInterfaces, whose string is a
 * null-delimited list of interface names.
 */
namespace MSDataGridLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib Coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MSDataGridLib.DDataGridEvents\0\0")]
    [Guid("CDE57A43-8B86-11D0-B3C6-00A0C90AEA82")]
    [DefaultMember("Text")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class DataGridClass : IDataGrid, DataGrid, DDataGridEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX; FHidden hides it from type
        /// browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Returns an OLE picture of the grid through stdole, so the caller receives a COM
        /// interface rather than a managed image.
        /// </summary>
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp CaptureImage();

        /// <summary>
        /// Takes no arguments and returns nothing, so the call only changes state inside the
        /// control under DispId 0x66. As with every member here, a failing HRESULT from the control
        /// reaches the caller as a managed exception, not as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x66)]
        public virtual extern void ClearSelCols();

        /// <summary>
        /// The class keeps no fields, so nothing on the managed side needs resetting alongside this
        /// call; whatever it discards lives entirely in the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x67)]
        public virtual extern void ClearFields();

        /// <summary>
        /// Takes a float X in the control's coordinate units and returns a short column index; the
        /// short return caps the index range at 32767.
        /// </summary>
        [DispId(0x68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ColContaining([In] float X);

        /// <summary>
        /// Takes an int row number, while RowBookmark takes a short; the bookmark comes back as a
        /// VARIANT boxed into an object.
        /// </summary>
        [DispId(0x6a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBookmark([In] int RowNum);

        /// <summary>
        /// The method ids run from 0x65 to 0x6f. 0x69 is not a gap: the Columns property uses it as
        /// decimal 105. Ids are shared between methods and properties, so a new member must pick
        /// one that no member here already uses.
        /// </summary>
        [DispId(0x6b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HoldFields();

        /// <summary>
        /// ReBind takes no arguments and this class stores no binding state, so anything it rebinds
        /// must already be held by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6c)]
        public virtual extern void ReBind();

        /// <summary>
        /// DispId -550 is the standard DISPID_REFRESH.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-550)]
        public virtual extern void Refresh();

        /// <summary>
        /// The result is marshaled the same way (VARIANT as object) as GetBookmark's, the Bookmark
        /// and FirstRow properties and SelBookmarks.Add. It can therefore be passed to any of them
        /// with no conversion on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6d)]
        public virtual extern object RowBookmark([In] short RowNum);

        /// <summary>
        /// Vertical counterpart of ColContaining: a float Y maps to a short row number, the same
        /// type Row and RowTop use.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short RowContaining([In] float Y);

        /// <summary>
        /// Maps in the opposite direction to RowContaining: a short row number goes in and a float
        /// comes out.
        /// </summary>
        [DispId(0x6f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float RowTop([In] short RowNum);

        /// <summary>
        /// Column and row counts are signed, so negative values scroll back toward the start.
        /// </summary>
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scroll([In] int Cols, [In] int Rows);

        /// <summary>
        /// Both coordinates are needed because splits are located by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x72)]
        public virtual extern short SplitContaining([In] float X, [In] float Y);

        /// <summary>
        /// No setter is declared, so AddNewMode can only be read as an AddNewModeConstants value
        /// reported by the control; AllowAddNew below is a separate read-write bool.
        /// </summary>
        [DispId(1)]
        public virtual extern AddNewModeConstants AddNewMode { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// On COM interfaces, bool values marshal by default as VARIANT_BOOL, so the control
        /// receives -1 for true and 0 for false.
        /// </summary>
        [DispId(2)]
        public virtual extern bool AllowAddNew { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(3)]
        public virtual extern bool AllowArrows { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(4)]
        public virtual extern bool AllowDelete { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(5)]
        public virtual extern bool AllowRowSizing { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(6)]
        public virtual extern bool AllowUpdate { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The negative DispIds here and on BackColor, BorderStyle, Caption, Enabled, Font,
        /// ForeColor, hWnd, ScrollBars, SelText, SelStart, SelLength and RightToLeft are standard
        /// OLE stock property ids. Hosts can therefore reach these properties by id without knowing
        /// anything specific about this grid.
        /// </summary>
        [DispId(-520)]
        public virtual extern AppearanceConstants Appearance { [DispId(-520)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-520)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-only int with no setter, and wider than the short used by Row and Col.
        /// </summary>
        [DispId(8)]
        public virtual extern int ApproxCount { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Colors travel as unsigned 32-bit values, not as System.Drawing.Color; ForeColor uses the
        /// same uint form.
        /// </summary>
        [DispId(-501)]
        public virtual extern uint BackColor { [DispId(-501)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-501)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Get and set both use object, which the runtime marshals to and from a VARIANT. Values
        /// from GetBookmark, RowBookmark or the SelBookmarks indexer have the same type and can be
        /// assigned here directly.
        /// </summary>
        [DispId(9)]
        public virtual extern object Bookmark { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-504)]
        public virtual extern BorderStyleConstants BorderStyle { [DispId(-504)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-504)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-518)]
        public virtual extern string Caption { [DispId(-518)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-518)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Col is a short, the same width ColContaining returns and LeftCol, SelStartCol and
        /// SelEndCol use, so values from those members can be assigned here without a cast.
        /// </summary>
        [DispId(10)]
        public virtual extern short Col { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(11)]
        public virtual extern bool ColumnHeaders { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(12)]
        public virtual extern bool CurrentCellModified { [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(13)]
        public virtual extern bool CurrentCellVisible { [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(14)]
        public virtual extern bool DataChanged { [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Set-only: there is no getter, so the bound source cannot be read back through this
        /// wrapper, and callers that need it later must keep their own reference. It takes the
        /// msdatasrc.DataSource COM interface.
        /// </summary>
        [DispId(42)]
        public virtual extern msdatasrc.DataSource DataSource { [DispId(42)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-write string under DispId 43, next to DataSource's 42.
        /// </summary>
        [DispId(43)]
        public virtual extern string DataMember { [DispId(43)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(43)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(16)]
        public virtual extern float DefColWidth { [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(17)]
        public virtual extern bool EditActive { [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-514)]
        public virtual extern bool Enabled { [DispId(-514)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-514)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-only string. Because the class has no fields, reading any property here calls into
        /// the control; no value is cached.
        /// </summary>
        [DispId(18)]
        public virtual extern string ErrorText { [DispId(18)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Font and HeadFont take the stdole IFontDisp COM interface, so a managed font has to be
        /// turned into an OLE font object before it can be assigned.
        /// </summary>
        [DispId(-512)]
        public virtual extern stdole.IFontDisp Font { [DispId(-512)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-512)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-513)]
        public virtual extern uint ForeColor { [DispId(-513)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-513)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Uses the same VARIANT-as-object form as Bookmark, not a short row number like Row.
        /// </summary>
        [DispId(19)]
        public virtual extern object FirstRow { [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(20)]
        public virtual extern stdole.IFontDisp HeadFont { [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(21)]
        public virtual extern float HeadLines { [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Window handles come back as 32-bit ints. hWnd uses the stock id -515, while hWndEditor
        /// uses the control's own id 22.
        /// </summary>
        [DispId(-515)]
        public virtual extern int hWnd { [DispId(-515)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(22)]
        public virtual extern int hWndEditor { [DispId(22)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(23)]
        public virtual extern short LeftCol { [DispId(23)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(23)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(25)]
        public virtual extern MarqueeStyleConstants MarqueeStyle { [DispId(25)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(25)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(26)]
        public virtual extern bool RecordSelectors { [DispId(26)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(26)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-611)]
        public virtual extern bool RightToLeft { [DispId(-611)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-611)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Row is a short, like RowTop's argument and RowContaining's result, whereas GetBookmark
        /// takes its row number as an int.
        /// </summary>
        [DispId(27)]
        public virtual extern short Row { [DispId(27)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(27)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(28)]
        public virtual extern DividerStyleConstants RowDividerStyle { [DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(29)]
        public virtual extern float RowHeight { [DispId(29)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(29)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-535)]
        public virtual extern ScrollBarsConstants ScrollBars { [DispId(-535)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-535)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(31)]
        public virtual extern short SelEndCol { [DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// SelLength, SelStart and SelText are int and string values under stock ids -548, -547 and
        /// -546. They are separate from the short SelStartCol and SelEndCol.
        /// </summary>
        [DispId(-548)]
        public virtual extern int SelLength { [DispId(-548)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-548)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-547)]
        public virtual extern int SelStart { [DispId(-547)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-547)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(34)]
        public virtual extern short SelStartCol { [DispId(34)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(34)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-546)]
        public virtual extern string SelText { [DispId(-546)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-546)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Split is a short get/set value, distinct from the Splits collection property at DispId
        /// 115; SplitContaining returns the same short type.
        /// </summary>
        [DispId(36)]
        public virtual extern short Split { [DispId(36)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(36)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(37)]
        public virtual extern bool TabAcrossSplits { [DispId(37)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(37)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(38)]
        public virtual extern TabActionConstants TabAction { [DispId(38)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(38)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, matching the class's
        /// DefaultMember("Text"). Late-bound access to the grid's default value therefore reads or
        /// writes Text.
        /// </summary>
        [DispId(0)]
        public virtual extern string Text { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// VisibleCols and VisibleRows are read-only shorts reported by the control.
        /// </summary>
        [DispId(39)]
        public virtual extern short VisibleCols { [DispId(39)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(40)]
        public virtual extern short VisibleRows { [DispId(40)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(41)]
        public virtual extern bool WrapCellPointer { [DispId(41)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(41)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-only; returns a StdFormat.StdDataFormats COM object, whose contents are changed
        /// through that object rather than by assigning this property.
        /// </summary>
        [DispId(44)]
        public virtual extern StdFormat.StdDataFormats DataFormats { [DispId(44)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Columns, SelBookmarks and Splits have getters only, so managed code cannot replace the
        /// collection objects and can change them only through their own members. For example,
        /// SelBookmarks.Add takes a bookmark VARIANT and Splits.Add takes a short insertion index.
        /// </summary>
        [DispId(105)]
        public virtual extern Columns Columns { [DispId(105)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(113)]
        public virtual extern SelBookmarks SelBookmarks { [DispId(113)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(115)]
        public virtual extern Splits Splits { [DispId(115)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Each add_/remove_ pair is the accessor of one event from DDataGridEvents_Event. The
        /// runtime connects a handler added here to the control's DDataGridEvents source interface,
        /// named in ComSourceInterfaces, so the control's calls on that interface reach the
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Click(DDataGridEvents_ClickEventHandler handler);

        /// <summary>
        /// Removal needs a delegate equal to the one added, meaning the same target and method,
        /// because event removal compares delegates by equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Click(DDataGridEvents_ClickEventHandler handler);

        /// <summary>
        /// The After* events have Before* partners for column edits, column updates, deletes,
        /// inserts and updates. Each has its own delegate type and its own add_ method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterColEdit(DDataGridEvents_AfterColEditEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterColEdit(DDataGridEvents_AfterColEditEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterColUpdate(DDataGridEvents_AfterColUpdateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterColUpdate(DDataGridEvents_AfterColUpdateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterDelete(DDataGridEvents_AfterDeleteEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterDelete(DDataGridEvents_AfterDeleteEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterInsert(DDataGridEvents_AfterInsertEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterInsert(DDataGridEvents_AfterInsertEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterUpdate(DDataGridEvents_AfterUpdateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterUpdate(DDataGridEvents_AfterUpdateEventHandler handler);

        /// <summary>
        /// Subscribing to a Before* event does not subscribe its After* partner; each needs its own
        /// add_ call with a delegate of its own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeColEdit(DDataGridEvents_BeforeColEditEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeColEdit(DDataGridEvents_BeforeColEditEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeColUpdate(DDataGridEvents_BeforeColUpdateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeColUpdate(DDataGridEvents_BeforeColUpdateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeDelete(DDataGridEvents_BeforeDeleteEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeDelete(DDataGridEvents_BeforeDeleteEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeInsert(DDataGridEvents_BeforeInsertEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeInsert(DDataGridEvents_BeforeInsertEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeUpdate(DDataGridEvents_BeforeUpdateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeUpdate(DDataGridEvents_BeforeUpdateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ButtonClick(DDataGridEvents_ButtonClickEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ButtonClick(DDataGridEvents_ButtonClickEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Change(DDataGridEvents_ChangeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Change(DDataGridEvents_ChangeEventHandler handler);

        /// <summary>
        /// ColEdit is its own event with its own delegate type, separate from BeforeColEdit and
        /// AfterColEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ColEdit(DDataGridEvents_ColEditEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ColEdit(DDataGridEvents_ColEditEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ColResize(DDataGridEvents_ColResizeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ColResize(DDataGridEvents_ColResizeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DblClick(DDataGridEvents_DblClickEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DblClick(DDataGridEvents_DblClickEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Error(DDataGridEvents_ErrorEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Error(DDataGridEvents_ErrorEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_HeadClick(DDataGridEvents_HeadClickEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_HeadClick(DDataGridEvents_HeadClickEventHandler handler);

        /// <summary>
        /// KeyDown, KeyPress and KeyUp, like MouseMove, MouseDown and MouseUp below, each take a
        /// distinct delegate type. One handler method can serve several of them only if its
        /// signature fits each delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_KeyDown(DDataGridEvents_KeyDownEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_KeyDown(DDataGridEvents_KeyDownEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_KeyPress(DDataGridEvents_KeyPressEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_KeyPress(DDataGridEvents_KeyPressEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_KeyUp(DDataGridEvents_KeyUpEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_KeyUp(DDataGridEvents_KeyUpEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseMove(DDataGridEvents_MouseMoveEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseMove(DDataGridEvents_MouseMoveEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseDown(DDataGridEvents_MouseDownEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseDown(DDataGridEvents_MouseDownEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MouseUp(DDataGridEvents_MouseUpEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MouseUp(DDataGridEvents_MouseUpEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAddNew(DDataGridEvents_OnAddNewEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAddNew(DDataGridEvents_OnAddNewEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RowColChange(DDataGridEvents_RowColChangeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RowColChange(DDataGridEvents_RowColChangeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RowResize(DDataGridEvents_RowResizeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RowResize(DDataGridEvents_RowResizeEventHandler handler);

        /// <summary>
        /// These accessors belong to the Scroll event, while Scroll(int, int) under DispId 220 is a
        /// method. C# keeps the two apart because the accessors carry the add_ and remove_
        /// prefixes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Scroll(DDataGridEvents_ScrollEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Scroll(DDataGridEvents_ScrollEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelChange(DDataGridEvents_SelChangeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelChange(DDataGridEvents_SelChangeEventHandler handler);

        /// <summary>
        /// Every event in the class is reached only through its own add_ and remove_ pair; there is
        /// no general subscription method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SplitChange(DDataGridEvents_SplitChangeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SplitChange(DDataGridEvents_SplitChangeEventHandler handler);
    }
}
