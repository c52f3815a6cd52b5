/*
 * Runtime-callable class for the data-format collection. Creating it creates the COM object
 * identified by its Guid, and FCanCreate marks it as creatable. Each method is extern with
 * InternalCall, so the runtime routes the call to the COM object under the DispId shown.
 * ClassInterface None means no extra class interface is generated; callers use the listed
 * interfaces.
 */
namespace StdFormat {
   using System;
   using System.Collections;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [Guid("99FF4677-FFC3-11D0-BD02-00C04FC2FB86")]
   [ClassInterface(ClassInterfaceType.None)]
   public class StdDataFormatsClass : IStdDataFormatsDisp, StdDataFormats, IEnumerable {        
        /// <summary>
        /// The same new-enum DispId and marshaler as the interface declaration, so foreach over
        /// this class walks the COM collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string _ItemField([In] [MarshalAs(UnmanagedType.Struct)] object Field);
        
        /// <summary>
        /// Index may be omitted because of the Optional attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("StdFormat.DataFormat")] DataFormat pFormat, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Clear();
    }
}
