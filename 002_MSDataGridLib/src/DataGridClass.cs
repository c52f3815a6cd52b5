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
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX; TypeLibFunc 0x40 marks it hidden from
        /// type browsers.
        /// </summary>
        [TypeLibFunc((short) 0x40)]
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x66)]
        public virtual extern void ClearSelCols();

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

        [DispId(0x6b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HoldFields();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6c)]
        public virtual extern void ReBind();

        /// <summary>
        /// DispId -550 is the standard DISPID_REFRESH.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-550)]
        public virtual extern void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6d)]
        public virtual extern object RowBookmark([In] short RowNum);

        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short RowContaining([In] float Y);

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
    }
}
