/*
 * Declares the graphic context's COM interfaces. IGraphicContext is an empty base,
 * IGraphicContextControl carries the properties and drawing methods, and IGraphicContextEvents is
 * an empty dispatch-only event source. The properties carry DispIds but the methods carry none, so
 * early-bound calls to the methods depend on vtable slot order alone. The runtime implements every
 * member through COM interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

/// <summary>
/// The graphic context object's own interface, as the application's DefaultGraphicContext hands it
/// out. Its members are reached through IGraphicContextControl.
/// </summary>
[TypeLibType(4160)]
[Guid("4cea7585-eba8-4022-8ff8-d67c43269266")]
[ComImport]
public interface IGraphicContext
{
}

/// <summary>
/// Dual interface of the graphic context control: every member AxMGraphicContext forwards to.
/// Colours are OLE colours (ComAliasName UInt32 on the wrapper).
/// </summary>
[TypeLibType(4176)]
[Guid("95606df4-ea15-46f0-8629-9519b0553ff3")]
[ComImport]
public interface IGraphicContextControl : IGraphicContext
{
	/// <summary>
	/// IGraphicContext declares nothing, so this getter takes the first slot after IDispatch's.
	/// Every member below must keep the control's order, since TypeLibType 4176 marks the interface
	/// dual, dispatchable and hidden.
	/// </summary>
	GraBackgroundModeConstants BackgroundMode
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		set;
	}

	/// <summary>
	/// FontScaleX and FontScaleY are doubles set per axis by separate calls, with no range checked
	/// on this side.
	/// </summary>
	double FontScaleX
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		set;
	}

	double FontScaleY
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		set;
	}

	/// <summary>
	/// Read-only integer identifier; nothing on this side assigns it.
	/// </summary>
	int MilID
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		get;
	}

	GraFontConstants Font
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		set;
	}

	/// <summary>
	/// BackgroundColor and ForegroundColor cross as unsigned 32-bit integers, so the caller
	/// converts colours before assigning.
	/// </summary>
	uint BackgroundColor
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		set;
	}

	uint ForegroundColor
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		set;
	}

	/// <summary>
	/// The DispIds jump from 7 to 9 here; keep the existing numbers rather than closing the gap,
	/// since late-bound callers bind by number.
	/// </summary>
	bool AutomaticAllocation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		set;
	}

	bool PropertyValidation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		set;
	}

	/// <summary>
	/// Read-only interface pointer; the region object cannot be swapped through this property, and
	/// a null pointer arrives as null.
	/// </summary>
	RegionOfInterest DrawingRegion
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// VARIANT both ways. The getter's runtime type depends on what the control holds, so callers
	/// test it before casting.
	/// </summary>
	object OwnerSystem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		set;
	}

	object Buffer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		set;
	}

	/// <summary>
	/// ForegroundShade and BackgroundShade are doubles, separate from the uint colour properties
	/// above.
	/// </summary>
	double ForegroundShade
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		set;
	}

	double BackgroundShade
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		set;
	}

	/// <summary>
	/// Read-only, so the allocation state is only reported here.
	/// </summary>
	bool IsAllocated
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		get;
	}

	/// <summary>
	/// DispId 30 follows 16 with a gap; as elsewhere, the numbers stay as declared because
	/// late-bound callers use them.
	/// </summary>
	object Image
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		set;
	}

	string ScriptText
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		set;
	}

	/// <summary>
	/// Script is get-only while ScriptText above is read-write; they are distinct members with
	/// DispIds 32 and 31.
	/// </summary>
	object Script
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	string OwnerSystemName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(34)]
		set;
	}

	string ImageName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(35)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(35)]
		set;
	}

	/// <summary>
	/// No DispId from here on: these methods are bound only by slot position, so inserting or
	/// reordering any of them shifts every later early-bound call onto the wrong function.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void AboutBox();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

	/// <summary>
	/// Unlike the same method on IDisplay, no parameter has a default, so callers supply all four
	/// arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void ShowPropertyPages([In] GraPropertyPagesConstants Pages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption, [In] int hWndParent, [In] bool Reserved);

	/// <summary>
	/// Both angles are doubles passed by value, with FillRegion last; arguments are positional, so
	/// swapping them compiles only if the types allow it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Arc([In] double StartAngle, [In] double EndAngle, [In] bool FillRegion);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Modified([In] int ModificationType);

	/// <summary>
	/// Takes the value as a VARIANT chosen by the constant; the control decides which types it
	/// accepts for each ControlType.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Control([In] GraInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);

	/// <summary>
	/// Returns a VARIANT whose runtime type depends on ParamToInquire, so callers cast per
	/// constant.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Inquire([In] GraInquireAndControlConstants ParamToInquire);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Cross([In] double Angle);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Free();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Allocate();

	/// <summary>
	/// The string is marshalled as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Text([In] [MarshalAs(UnmanagedType.BStr)] string OutputString);

	/// <summary>
	/// LineSegment, Fill, Dot and Clear take no arguments through this interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void LineSegment();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Fill();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Dot();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Clear();

	/// <summary>
	/// Here FillRegion comes first and Angle second, the reverse of Arc's placement of its bool, so
	/// argument order must be checked per method.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Rectangle([In] bool FillRegion, [In] double Angle);

	/// <summary>
	/// The property's get and set are declared as two overloaded plain methods, getter then setter,
	/// each taking its own slot; both must stay in this order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string Name_Deprecated();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);
}

/// <summary>
/// Event source of the graphic context. It declares no callbacks.
/// </summary>
[TypeLibType(4096)]
[InterfaceType(2)]
[Guid("a03be89b-bbd5-4e88-9856-10978fa72179")]
[ComImport]
public interface IGraphicContextEvents
{
}
