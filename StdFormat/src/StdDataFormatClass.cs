/*
 * Declares a COM-creatable formatter class with no managed bodies: every member is extern, so each
 * get, set, add and remove call goes to the COM object behind the instance. Three VARIANT
 * properties appear as get/set method pairs, each pair sharing one DispId. Three subscription
 * pairs take the delegate types declared next to the event provider. The class holds no state of
 * its own, so every value lives in the COM object.
 */
namespace StdFormat {
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   
   /// <summary>
   /// Formatter object created through COM. The runtime forwards each extern call to the underlying
   /// object, and ComSourceInterfaces lets .NET code subscribe to its Format, UnFormat and Changed
   /// notifications.
   /// </summary>
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [Guid("6D835690-900B-11D0-9484-00A0C91110ED")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComSourceInterfaces(typeof(IStdDataFormatEvents))]
   public class StdDataFormatClass : IStdDataFormatDisp, StdDataFormat, IStdDataFormatEvents_Event {       
        /// <summary>
        /// The getter and setter share DispId 3, so late-bound callers see one TrueValue property.
        /// Values cross as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_TrueValue();
        
        /// <summary>
        /// The new value is passed by ref, so C# callers must supply a variable rather than a
        /// literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void set_TrueValue([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
        
        /// <summary>
        /// FalseValue uses DispId 4 for both accessors, paired the same way as TrueValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_FalseValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void set_FalseValue([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
        
        /// <summary>
        /// DispId 5 pairs the NullValue accessors, which keeps each of the three properties on its
        /// own id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_NullValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void set_NullValue([In] [MarshalAs(UnmanagedType.Struct)] ref object pvar);
        
        /// <summary>
        /// Unlike the property accessors, none of the six event methods has a DispId attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Changed(IStdDataFormatEvents_ChangedEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Changed(IStdDataFormatEvents_ChangedEventHandler handler);
        
        /// <summary>
        /// Format handlers receive one StdDataValue argument, marshaled as an interface, while
        /// Changed handlers take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Format(IStdDataFormatEvents_FormatEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Format(IStdDataFormatEvents_FormatEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_UnFormat(IStdDataFormatEvents_UnFormatEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_UnFormat(IStdDataFormatEvents_UnFormatEventHandler handler);
   }
}
