/*
 * Dispatch interface for a single data value with one read-write Value property. DispId 0 and
 * DefaultMember make Value the default member, so late-bound callers can read or set the object
 * directly.
 */
using System;
namespace StdFormat {
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport]
    [Guid("5DE7A180-91B1-11D0-9484-00A0C91110ED")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Value")]
    public interface IStdDataValueDisp {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        void set_Value([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value();
    }
}
