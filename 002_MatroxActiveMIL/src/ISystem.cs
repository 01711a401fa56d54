/*
 * Declares the COM interop types of the system object and of the small objects it hands out:
 * ISystem, the dual ISystemControl that redeclares its methods, and the MSystem coclass interface.
 * GrabInDisplay and SystemUserBit declare no members and only type the pointers that are returned.
 * ISerialPort and ISystemUserBits each pair with an empty interface that carries CoClass and the
 * same GUID. Because of CoClass, C# accepts new MSystem(), new SerialPort() or new
 * SystemUserBits() and creates the named class. As in the other imported interfaces, vtable slots
 * follow declaration order, so members must not be reordered.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

/// <summary>
/// The system object's interface: every member that MSystemClass implements explicitly. The
/// methods carry the DispIds of MSystemClass's public members, which implement them too.
/// </summary>
[TypeLibType(4160)]
[Guid("3a5cc1a0-e7b3-4009-a1c0-ab814198393a")]
[ComImport]
public interface ISystem
{
	/// <summary>
	/// ISystem's properties carry no DispId attribute, unlike its methods. Calls through this
	/// interface bind by vtable slot, so BoardType's getter takes the first slot after IDispatch.
	/// </summary>
	string BoardType
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	int BoardRevision
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	int RGBModuleNumber
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	/// <summary>
	/// In this read-write pair the getter takes one slot and the setter the next, so DCFSupported's
	/// getter comes after both.
	/// </summary>
	bool AutomaticAllocation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	bool DCFSupported
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	bool DualScreenMode
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	int DeviceNumber
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	bool PropertyValidation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	SysInitializationFlagConstants InitializationFlag
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	/// <summary>
	/// MilID is read-only and takes one slot; adding a setter would shift MMXEnabled and every
	/// later slot.
	/// </summary>
	int MilID
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	bool MMXEnabled
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	int NumberOfDigitizers
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	int NumberOfDisplays
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	int NumberOfProcessors
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	int PhysicalAddressOverlay
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	int PhysicalAddressUnderlay
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	string SystemType
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	string ProcessingSystem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	string ProcessingSystemType
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// The returned pointer is wrapped as GrabInDisplay, which declares no members here, so callers
	/// can hold and pass it but make no typed calls through it.
	/// </summary>
	GrabInDisplay GrabInDisplay
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	bool IsAllocated
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	bool CompressionSupported
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
	}

	bool SSEEnabled
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	string ScriptText
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	/// <summary>
	/// Script marshals as an IDispatch pointer here, so callers can use the result late-bound, for
	/// example through dynamic.
	/// </summary>
	object Script
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
	}

	/// <summary>
	/// UserBits comes back as SystemUserBits, whose CoClass also lets that interface be created
	/// directly.
	/// </summary>
	SystemUserBits UserBits
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	bool UserBitChangedEvent
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	/// <summary>
	/// The setter is declared before the getter and both use DispId 17, and the vtable keeps this
	/// order. TypeLibFunc(4) is the bindable flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(17)]
	[TypeLibFunc(4)]
	void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(17)]
	[TypeLibFunc(4)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string Name_Deprecated();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(23)]
	void Free();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(24)]
	void Allocate();

	/// <summary>
	/// The answer comes back as a VARIANT, so its type depends on ParamToInquire and the caller
	/// casts it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(25)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Inquire([In] SysInquireAndControlConstants ParamToInquire);

	/// <summary>
	/// The value crosses as a VARIANT in the parameter named ControlFlag, so one method serves
	/// every ControlType.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(26)]
	void Control([In] SysInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);

	/// <summary>
	/// The default 268435456 is compiled into each call site that omits the argument, so the object
	/// always receives an explicit value. Changing the default here does not alter callers that are
	/// already built.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(27)]
	void Modified([In] int ModificationType = 268435456);

	/// <summary>
	/// As with Modified, these defaults are filled in at each C# call site that omits them.
	/// hWndParent travels as a 32-bit int.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(32)]
	void ShowPropertyPages([In] SysPropertyPagesConstants Pages = SysPropertyPagesConstants.sysAllPropertyPages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

	/// <summary>
	/// TypeLibFunc(64) is the hidden flag, so type-library browsers hide this member while it stays
	/// callable.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(35)]
	[TypeLibFunc(64)]
	bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

	/// <summary>
	/// DispId -552 is the standard OLE dispatch id for AboutBox, which containers use to find it
	/// late-bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(-552)]
	void AboutBox();
}

/// <summary>
/// Dual interface of the system control; the "new" members redeclare ISystem's methods in the
/// control's vtable order.
/// </summary>
[TypeLibType(4176)]
[Guid("bb364656-b731-4717-8633-2f7f0cf91e5f")]
[ComImport]
public interface ISystemControl : ISystem
{
	/// <summary>
	/// The runtime builds an imported interface's vtable from that interface's own declared members
	/// only, so these new redeclarations give ISystemControl its slots in this order. Calls through
	/// an ISystemControl reference land here, while calls through an ISystem reference use
	/// ISystem's slots.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(17)]
	[TypeLibFunc(4)]
	new void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(17)]
	[TypeLibFunc(4)]
	[return: MarshalAs(UnmanagedType.BStr)]
	new string Name_Deprecated();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(23)]
	new void Free();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(24)]
	new void Allocate();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(25)]
	[return: MarshalAs(UnmanagedType.Struct)]
	new object Inquire([In] SysInquireAndControlConstants ParamToInquire);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(26)]
	new void Control([In] SysInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(27)]
	new void Modified([In] int ModificationType = 268435456);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(32)]
	new void ShowPropertyPages([In] SysPropertyPagesConstants Pages = SysPropertyPagesConstants.sysAllPropertyPages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(35)]
	[TypeLibFunc(64)]
	new bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

	/// <summary>
	/// Repeating ISystem's DispIds keeps late-bound calls pointing at the same member whichever of
	/// the two interfaces they start from.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(-552)]
	new void AboutBox();
}

/// <summary>
/// Event interface of the system control as MSystemClass lists it; it adds no members here.
/// </summary>
[ComVisible(false)]
public interface ISystemEvents_Event
{
}

/// <summary>
/// The system coclass interface.
/// </summary>
[CoClass(typeof(MSystemClass))]
[Guid("bb364656-b731-4717-8633-2f7f0cf91e5f")]
[ComImport]
public interface MSystem : ISystemControl, ISystemEvents_Event
{
}

/// <summary>
/// The grab-in-display object that ISystem.GrabInDisplay hands out; used as a type only.
/// </summary>
[TypeLibType(4160)]
[Guid("e87b59d6-e1ec-4acb-a58b-c6175475c742")]
[ComImport]
public interface GrabInDisplay
{
}

/// <summary>
/// A serial port of the system. The DispIds are those of SerialPortClass.
/// </summary>
[TypeLibType(4160)]
[Guid("1f185fe2-127a-4588-b2ac-ecd9e68ae673")]
[ComImport]
public interface ISerialPort
{
	/// <summary>
	/// NumberOfCharacters is passed as an int, and the result comes back as a BSTR that is
	/// converted to a string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string ReadString([In] int NumberOfCharacters);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	void WriteString([In] [MarshalAs(UnmanagedType.BStr)] string OutputString);
}

/// <summary>
/// CoClass(SerialPortClass), together with ISerialPort's GUID, lets new SerialPort() create that
/// class and ask it for the same interface.
/// </summary>
[CoClass(typeof(SerialPortClass))]
[Guid("1f185fe2-127a-4588-b2ac-ecd9e68ae673")]
[ComImport]
public interface SerialPort : ISerialPort
{
}

/// <summary>
/// One user bit of the system; used as a type only.
/// </summary>
[TypeLibType(4160)]
[Guid("57be8429-8869-40cc-8344-4b3c68f6c5d5")]
[ComImport]
public interface SystemUserBit
{
}

/// <summary>
/// The system's user bits. The DispIds are those of SystemUserBitsClass.
/// </summary>
[TypeLibType(4160)]
[Guid("c48ce34a-d414-456a-a242-21b90949d882")]
[ComImport]
public interface ISystemUserBits : IEnumerable
{
	/// <summary>
	/// DispId 0 is the standard default-member id, so late-bound callers can index the collection
	/// directly. The result is wrapped as SystemUserBit.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SystemUserBit Item([In] int Index);

	/// <summary>
	/// Bits and Mask cross as two separate 32-bit ints, and the other three mask methods have the
	/// same two-int shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetValueMask([In] int Bits, [In] int Mask);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetModeMask([In] int Bits, [In] int Mask);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void EnableInterruptMask([In] int Bits, [In] int Mask);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	void SetInterruptModeMask([In] int Bits, [In] int Mask);
}

/// <summary>
/// SystemUserBits follows the same pattern as SerialPort: it shares ISystemUserBits' GUID and adds
/// no members.
/// </summary>
[CoClass(typeof(SystemUserBitsClass))]
[Guid("c48ce34a-d414-456a-a242-21b90949d882")]
[ComImport]
public interface SystemUserBits : ISystemUserBits
{
}
