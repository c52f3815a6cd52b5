/*
 * Declares the dispatch-only source interface through which the grid control raises its events,
 * with the control calling each sink method by DispId. PreserveSig keeps every method a plain void
 * call with no HRESULT translation. Parameters passed by ref (Cancel, Response, KeyCode, KeyAscii,
 * OldValue, LastRow) carry whatever the sink assigns back to the control when the call returns.
 * The DDataGridEvents_...EventHandler delegates repeat these parameter lists.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MSDataGridLib {
	/// <summary>
	/// The control calls sinks by DispId, so each id must match the control's exactly; declaration
	/// order does not matter.
	/// </summary>
	[Guid("CDE57A42-8B86-11D0-B3C6-00A0C90AEA82")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface DDataGridEvents {
		/// <summary>
		/// FUiDefault marks Click as the default event for user interfaces.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Click();
		/// <summary>
		/// The grid's own events use positive DispIds from 200. The stock events use the reserved
		/// negative ids from -600 to -607.
		/// </summary>
		[DispId(200)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterColEdit([In] short ColIndex);
		[DispId(201)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterColUpdate(short ColIndex);
		[DispId(202)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterDelete();
		[DispId(203)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterInsert();
		[DispId(204)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterUpdate();
		/// <summary>
		/// KeyAscii arrives by value, but Cancel is by ref. Whatever the sink assigns to Cancel is
		/// what the control reads after the call.
		/// </summary>
		[DispId(205)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeColEdit([In] short ColIndex, [In] short KeyAscii, ref short Cancel);
		/// <summary>
		/// OldValue crosses as a by-ref VARIANT, so a value the sink assigns is copied back to the
		/// control along with Cancel.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeColUpdate(short ColIndex, [MarshalAs(UnmanagedType.Struct)] ref object OldValue, ref short Cancel);
		[DispId(207)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeDelete(ref short Cancel);
		[DispId(208)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeInsert(ref short Cancel);
		[DispId(209)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeUpdate(ref short Cancel);
		[DispId(210)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ButtonClick([In] short ColIndex);
		[DispId(211)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Change();
		[DispId(212)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ColEdit([In] short ColIndex);
		[DispId(213)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ColResize(short ColIndex, ref short Cancel);
		/// <summary>
		/// -601 is the standard DblClick DISPID. It sits among the custom ids here.
		/// </summary>
		[DispId(-601)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DblClick();
		/// <summary>
		/// DataError arrives by value. Response is by ref, so the sink can hand a reply back to the
		/// control.
		/// </summary>
		[DispId(215)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Error(short DataError, ref short Response);
		[DispId(216)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void HeadClick(short ColIndex);
		/// <summary>
		/// KeyDown, KeyPress and KeyUp use stock DISPIDs -602 to -604. KeyCode is by ref, so a
		/// value the sink writes returns to the control, while Shift is read-only.
		/// </summary>
		[DispId(-602)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyDown(ref short KeyCode, short Shift);
		[DispId(-603)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyPress(ref short KeyAscii);
		[DispId(-604)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyUp(ref short KeyCode, short Shift);
		/// <summary>
		/// X and Y carry stdole pixel-coordinate aliases. MouseMove is -606 and MouseDown is -605,
		/// so declaration order differs from id order.
		/// </summary>
		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
		[DispId(-605)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
		[DispId(-607)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
		[DispId(217)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnAddNew();
		/// <summary>
		/// LastRow is a by-ref VARIANT rather than a number type, while LastCol is a short passed
		/// by value.
		/// </summary>
		[DispId(218)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RowColChange([MarshalAs(UnmanagedType.Struct)] ref object LastRow, short LastCol);
		/// <summary>
		/// RowResize, Scroll and SelChange pass only Cancel, by ref.
		/// </summary>
		[DispId(219)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RowResize(ref short Cancel);
		[DispId(220)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Scroll(ref short Cancel);
		[DispId(221)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SelChange(ref short Cancel);
		[DispId(222)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SplitChange();
	}
}
