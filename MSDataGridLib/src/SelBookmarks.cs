/*
 * Declares a COM collection of bookmarks; the ComImport and InternalCall markers mean the runtime
 * routes each member to the underlying COM object by its DispId or vtable slot, so no member has a
 * managed body.
 */
namespace MSDataGridLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib SelBookmarks Interface.
    /// </summary>
    [Guid("CDE57A52-8B86-11D0-B3C6-00A0C90AEA82")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface SelBookmarks : IEnumerable
    {
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }

        /// <summary>
        /// DispId -4 is the standard enumerator slot; the custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which lets foreach walk the selection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, and both the index and the result travel as
        /// VARIANTs; Add and Remove likewise pass their single argument as a VARIANT.
        /// </summary>
        [DispId(0)]
        object this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Struct)] object Bookmark);
    }
}
