/*
 * Adds the text values shown for true, false and null to the base data-format dispatch interface.
 * Each is a COM property split into a get and a set method. The two halves of each property share
 * one DispId, so COM callers see a single property per pair.
 */
using System;
namespace StdFormat {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport]
    [Guid("6C51B910-900B-11D0-9484-00A0C91110ED")]
    [TypeLibType((TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    public interface IStdDataFormatDisp : IDataFormatDisp {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TrueValue();
        
        /// <summary>
        /// The new value arrives by reference and is marshaled as a VARIANT, so any type the
        /// VARIANT can hold may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void set_TrueValue([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_FalseValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void set_FalseValue([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_NullValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void set_NullValue([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
    }
}
