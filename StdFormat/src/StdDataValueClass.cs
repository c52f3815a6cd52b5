/*
 * Runtime-callable class for a single data value. Its Value accessors are extern and are forwarded
 * to the COM object by DispId 0, the default member.
 */
namespace StdFormat {
   using System;
   using System.Reflection;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   
   [ComImport]
   [DefaultMember("Value")]
   [Guid("2B11E9B0-9F09-11D0-9484-00A0C91110ED")]
   [ClassInterface(ClassInterfaceType.None)]
   public class StdDataValueClass : IStdDataValueDisp, StdDataValue {       
        /// <summary>
        /// The value is passed by reference as a VARIANT, matching the interface declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        public virtual extern void set_Value([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value();
   }
}
