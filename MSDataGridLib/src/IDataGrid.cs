/*
 * Declares the grid's dual COM interface. Every member is a runtime-forwarded extern with a fixed
 * DispId, reachable through its vtable slot or through IDispatch by that id. Because this is a
 * ComImport dual interface, the declaration order fixes the vtable slots, so members cannot be
 * reordered, inserted or removed without breaking calls to the control. DataGridClass implements
 * it, and its Columns, SelBookmarks and Splits properties hand out the collection interfaces.
 * FHidden hides the interface from type browsers, and FNonExtensible says the control's IDispatch
 * adds no members beyond these at run time.
 */
namespace MSDataGridLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib Interface.
    /// </summary>
    [Guid("CDE57A41-8B86-11D0-B3C6-00A0C90AEA82")]
    [DefaultMember("Text")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDataGrid
    {
        /// <summary>
        /// Every DispId here must match DataGridClass, because late-bound calls dispatch by DispId,
        /// not by name.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// The return is marshaled as an interface pointer aliased to stdole.IPictureDisp, so the
        /// image reaches managed code as a COM picture object, not a managed image.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp CaptureImage();

        /// <summary>
        /// The attribute order differs from DataGridClass, which has no effect; only the DispId
        /// values and the member order matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x66)]
        void ClearSelCols();

        [DispId(0x67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearFields();

        /// <summary>
        /// ColContaining, RowContaining and SplitContaining all map float coordinates to short
        /// indexes, and only SplitContaining takes both X and Y.
        /// </summary>
        [DispId(0x68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short ColContaining([In] float X);

        /// <summary>
        /// UnmanagedType.Struct on the return means a VARIANT, so the managed object holds whatever
        /// type the control stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBookmark([In] int RowNum);

        [DispId(0x6b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HoldFields();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6c)]
        void ReBind();

        /// <summary>
        /// Hosts can call Refresh by its stock id -550, but in the vtable it still occupies the
        /// slot given by its position here.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        /// <summary>
        /// RowNum is a short, which limits it to the visible-row range, unlike the int taken by
        /// GetBookmark.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RowBookmark([In] short RowNum);

        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short RowContaining([In] float Y);

        [DispId(0x6f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float RowTop([In] short RowNum);

        /// <summary>
        /// DispId 220 falls outside the 0x65 to 0x72 sequence used by the other methods, so keep it
        /// as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        void Scroll([In] int Cols, [In] int Rows);

        [DispId(0x72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short SplitContaining([In] float X, [In] float Y);

        /// <summary>
        /// Property accessors also take vtable slots after the methods above, so adding or removing
        /// an accessor shifts the slot of every later member.
        /// </summary>
        [DispId(1)]
        AddNewModeConstants AddNewMode { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        bool AllowAddNew { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(3)]
        bool AllowArrows { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(4)]
        bool AllowDelete { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(5)]
        bool AllowRowSizing { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(6)]
        bool AllowUpdate { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-520)]
        AppearanceConstants Appearance { [DispId(-520)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-520)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(8)]
        int ApproxCount { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Colors are uint here and must stay uint in DataGridClass, because C# requires an
        /// implementing member's type to match the interface.
        /// </summary>
        [DispId(-501)]
        uint BackColor { [DispId(-501)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-501)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Object marshals as a VARIANT in both directions, so the bookmark's concrete type is
        /// whatever the control uses.
        /// </summary>
        [DispId(9)]
        object Bookmark { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-504)]
        BorderStyleConstants BorderStyle { [DispId(-504)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-504)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-518)]
        string Caption { [DispId(-518)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-518)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(10)]
        short Col { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(11)]
        bool ColumnHeaders { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(12)]
        bool CurrentCellModified { [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(13)]
        bool CurrentCellVisible { [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(14)]
        bool DataChanged { [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// DataSource has only a setter here, which lets DataGridClass declare it set-only. Adding
        /// a getter would add a vtable slot and require a matching getter in the class.
        /// </summary>
        [DispId(42)]
        msdatasrc.DataSource DataSource { [DispId(42)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(43)]
        string DataMember { [DispId(43)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(43)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(16)]
        float DefColWidth { [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(17)]
        bool EditActive { [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-514)]
        bool Enabled { [DispId(-514)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-514)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(18)]
        string ErrorText { [DispId(18)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(-512)]
        stdole.IFontDisp Font { [DispId(-512)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-512)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-513)]
        uint ForeColor { [DispId(-513)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-513)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(19)]
        object FirstRow { [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(20)]
        stdole.IFontDisp HeadFont { [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(21)]
        float HeadLines { [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Handles are returned as 32-bit ints; like hWndEditor, hWnd has no setter.
        /// </summary>
        [DispId(-515)]
        int hWnd { [DispId(-515)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(22)]
        int hWndEditor { [DispId(22)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(23)]
        short LeftCol { [DispId(23)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(23)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(25)]
        MarqueeStyleConstants MarqueeStyle { [DispId(25)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(25)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(26)]
        bool RecordSelectors { [DispId(26)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(26)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-611)]
        bool RightToLeft { [DispId(-611)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-611)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(27)]
        short Row { [DispId(27)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(27)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(28)]
        DividerStyleConstants RowDividerStyle { [DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(29)]
        float RowHeight { [DispId(29)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(29)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-535)]
        ScrollBarsConstants ScrollBars { [DispId(-535)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-535)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(31)]
        short SelEndCol { [DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(31)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-548)]
        int SelLength { [DispId(-548)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-548)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-547)]
        int SelStart { [DispId(-547)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-547)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(34)]
        short SelStartCol { [DispId(34)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(34)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(-546)]
        string SelText { [DispId(-546)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-546)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(36)]
        short Split { [DispId(36)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(36)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(37)]
        bool TabAcrossSplits { [DispId(37)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(37)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(38)]
        TabActionConstants TabAction { [DispId(38)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(38)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// DispId 0 combined with the interface's DefaultMember("Text") makes Text the default
        /// member for COM callers and for reflection calls that pass an empty member name.
        /// </summary>
        [DispId(0)]
        string Text { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(39)]
        short VisibleCols { [DispId(39)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(40)]
        short VisibleRows { [DispId(40)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(41)]
        bool WrapCellPointer { [DispId(41)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(41)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(44)]
        StdFormat.StdDataFormats DataFormats { [DispId(44)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Columns at 105 is 0x69, the value missing from the method id run. SelBookmarks at 113
        /// and Splits at 115 are 0x71 and 0x73, on either side of SplitContaining's 0x72.
        /// </summary>
        [DispId(105)]
        Columns Columns { [DispId(105)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(113)]
        SelBookmarks SelBookmarks { [DispId(113)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Splits comes back as its COM interface; its Add takes a short insertion index and its
        /// Remove a VARIANT index.
        /// </summary>
        [DispId(115)]
        Splits Splits { [DispId(115)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
