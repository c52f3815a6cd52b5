/*
 * Outgoing event interface a data-format object raises through IDispatch: Format and UnFormat each
 * carry the value being converted, and Changed carries nothing.
 */
using System;
namespace StdFormat {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport]
    [Guid("C2F13ED0-91B0-11D0-9484-00A0C91110ED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface IStdDataFormatEvents {
        
        /// <summary>
        /// PreserveSig keeps the signature as declared, with no HRESULT-to-exception translation
        /// around these calls.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void Format([In] [MarshalAs(UnmanagedType.Interface)] StdDataValue DataValue);
        
        [PreserveSig()]
        [DispId(2)]
        void UnFormat([In] [MarshalAs(UnmanagedType.Interface)] StdDataValue DataValue);
        
        [PreserveSig()]
        [DispId(3)]
        void Changed();
    }
}
