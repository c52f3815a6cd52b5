/*
 * Declares the grid's column collection as a dual COM interface. Count, Add, the indexer and
 * Remove are reached by DispId, and enumeration is bridged through a custom marshaler.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Collections;
using System.Runtime.CompilerServices;

namespace MSDataGridLib {
	[Guid("CDE57A50-8B86-11D0-B3C6-00A0C90AEA82")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface Columns : IEnumerable {
		[DispId(1)]
		int Count {
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// -4 is the standard DISPID_NEWENUM. The marshaler turns the COM enumerator into an
		/// IEnumerator, so foreach works.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		new IEnumerator GetEnumerator();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Column Add([In] short Index);
		/// <summary>
		/// DispId 0 makes this the default member. Index crosses as a VARIANT.
		/// </summary>
		[DispId(0)]
		Column this[[In][MarshalAs(UnmanagedType.Struct)] object Index] {
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object Index);
	}
}
