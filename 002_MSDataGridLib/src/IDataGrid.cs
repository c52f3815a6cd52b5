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
        [TypeLibFunc((short) 0x40)]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp CaptureImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x66)]
        void ClearSelCols();

        [DispId(0x67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearFields();

        [DispId(0x68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short ColContaining([In] float X);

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
    }
}
