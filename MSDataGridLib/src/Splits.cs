/*
 * Declares the COM collection of a grid's splits; count, enumeration and indexing mirror the
 * bookmark collection, but the indexer and Add hand back Split interfaces.
 */
namespace MSDataGridLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib Splits Interface.
    /// </summary>
    [Guid("CDE57A53-8B86-11D0-B3C6-00A0C90AEA82")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface Splits : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The object index is sent as a VARIANT and the result is marshaled as a COM interface
        /// pointer, so the caller gets a Split proxy whose members call into COM.
        /// </summary>
        [DispId(0)]
        Split this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }

        /// <summary>
        /// Unlike the indexer and Remove, Add takes a 16-bit short index rather than a VARIANT, and
        /// it returns a Split interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Split Add([In] short Index);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
