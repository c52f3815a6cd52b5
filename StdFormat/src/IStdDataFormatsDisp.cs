/*
 * Dispatch interface for a collection of data formats: enumeration, an item lookup by field, add,
 * remove and clear. Each method maps to a fixed DispId for late-bound callers. It re-declares
 * GetEnumerator from IEnumerable so enumeration goes through COM.
 */
using System;
namespace StdFormat {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    [ComImport]
    [Guid("99FF4676-FFC3-11D0-BD02-00C04FC2FB86")]
    [TypeLibType((TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    public interface IStdDataFormatsDisp : IDataFormatsDisp, IEnumerable {

        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler turns the returned
        /// IEnumerator into an IEnumVARIANT for COM callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Hidden from type-library browsers. It takes a field as a VARIANT and returns a BSTR
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string _ItemField([In()] [MarshalAs(UnmanagedType.Struct)] object Field);
        
        /// <summary>
        /// The position argument is optional and passed as a VARIANT; a caller may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("StdFormat.DataFormat")] DataFormat pFormat, [In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Clear();
    }
}
