/*
 * Declares the per-split view settings of the grid as a dual COM interface: callers read and write
 * flags, scroll position, selection range, size and enum-typed styles, and the runtime forwards
 * each accessor to the COM object. Because this is a ComImport interface, declaration order fixes
 * each member's vtable slot, so inserting or moving members would send early-bound calls to the
 * wrong entry. DispIds run 1 through 16 for properties, then 100 and 101 for the method and the
 * Columns collection.
 */
namespace MSDataGridLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   The Microsoft DataGridLib Split Interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("CDE57A54-8B86-11D0-B3C6-00A0C90AEA82")]
    [ComImport]
    public interface Split
    {
        /// <summary>
        /// Each property repeats its DispId on both accessors so dispatch calls find the getter and
        /// setter under one ID; setters mark their value [In], so it only flows into COM.
        /// </summary>
        [DispId(1)]
        bool AllowFocus
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(2)]
        bool AllowRowSizing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;

            [DispId(2)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(3)]
        bool AllowSizing
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        bool CurrentCellVisible
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// FirstRow travels as a VARIANT in both directions, so its .NET type depends on what the
        /// COM object returns; assigning it sends the value back in the same VARIANT form.
        /// </summary>
        [DispId(5)]
        object FirstRow
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(5)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Index has only a getter, so a split's position cannot be assigned through this
        /// interface.
        /// </summary>
        [DispId(6)]
        short Index
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(7)]
        short LeftCol
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(7)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(8)]
        bool Locked
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(8)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// MarqueeStyle, ScrollBars and SizeMode are typed as the library's enums but cross COM as
        /// their integer values, so a cast from an out-of-range number still reaches the setter.
        /// </summary>
        [DispId(9)]
        MarqueeStyleConstants MarqueeStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;

            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(10)]
        bool RecordSelectors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;

            [DispId(10)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(11)]
        ScrollBarsConstants ScrollBars
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In]
            set;
        }

        [DispId(12)]
        short ScrollGroup
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;

            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// SelStartCol and SelEndCol are 16-bit shorts, so column numbers above 32767 cannot be
        /// expressed here.
        /// </summary>
        [DispId(13)]
        short SelEndCol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            get;

            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(14)]
        short SelStartCol
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [param: In]
            set;
        }

        /// <summary>
        /// Size is also a VARIANT; SizeMode (DispId 0x10, decimal 16) is a separate property whose
        /// scalable and exact values are passed as 0 and 1.
        /// </summary>
        [DispId(15)]
        object Size
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x10)]
        SplitSizeModeConstants SizeMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x10)]
            get;

            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x10)]
            set;
        }

        /// <summary>
        /// ClearSelCols sits at DispId 100, after the property block; as a void method with no
        /// arguments, any failure surfaces only as a COM exception.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSelCols();

        /// <summary>
        /// Columns is read-only and DispId 0x65 is 101; the getter marshals the returned COM
        /// interface pointer as a Columns proxy.
        /// </summary>
        [DispId(0x65)]
        Columns Columns
        {
            [DispId(0x65)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
