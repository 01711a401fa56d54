/*
 * Declares a COM interface, bound by its GUID, that re-declares display members inherited from
 * IDisplay with the new modifier while keeping each member's dispatch id, default arguments and
 * marshaling. The runtime implements every method through COM interop, so each call goes straight
 * to the underlying COM object. Control and Inquire form a pair: both are keyed by
 * DispInquireAndControlConstants, and they exchange settings as VARIANTs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[TypeLibType(4176)]
[Guid("561B97C6-DC6B-4A12-A9F6-55CBD05EF088")]
[ComImport]
public interface IDisplayControl : IDisplay
{
	/// <summary>
	/// Name_Deprecated is a BSTR property whose getter and setter share dispatch id 48, so strings
	/// cross the boundary as COM BSTRs.
	/// </summary>
	new string Name_Deprecated
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(4)]
		[DispId(48)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(4)]
		[DispId(48)]
		set;
	}

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(55)]
	new void Allocate();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(56)]
	new void Free();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(57)]
	new void Update();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(58)]
	new void Pan([In] int XOffset, [In] int YOffset);

	/// <summary>
	/// ControlValue is marshaled as a VARIANT, so this one method can carry values of different
	/// types depending on ControlType.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(59)]
	new void Control([In] DispInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);

	/// <summary>
	/// The result comes back as a VARIANT unboxed to object, so callers must cast it to the type
	/// they expect.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(60)]
	[return: MarshalAs(UnmanagedType.Struct)]
	new object Inquire([In] DispInquireAndControlConstants ParamToInquire);

	/// <summary>
	/// When the caller omits ModificationType, the default value declared here is passed in its
	/// place.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(61)]
	new void Modified([In] int ModificationType = 268435456);

	/// <summary>
	/// If Incremental is omitted, false is sent, and both factors are passed through unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(62)]
	new void Zoom([In] int XFactor, [In] int YFactor, [In] bool Incremental = false);

	/// <summary>
	/// Every parameter has a default, so calling ShowPropertyPages() with no arguments sends
	/// dispAllPropertyPages, an empty caption, a parent handle of 0 and Reserved set to true.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(72)]
	new void ShowPropertyPages([In] DispPropertyPagesConstants Pages = DispPropertyPagesConstants.dispAllPropertyPages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

	/// <summary>
	/// ValueNames and Values are in/out VARIANTs that the COM object may replace, and the int comes
	/// back as the call's return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(75)]
	[TypeLibFunc(64)]
	new int EnumeratePropertyValues([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ValueNames, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Values);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(76)]
	[TypeLibFunc(64)]
	new bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(-552)]
	new void AboutBox();
}
