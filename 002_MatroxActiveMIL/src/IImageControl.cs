/*
 * Declares the COM interop surface of the image object: an empty IImage base and the dual
 * IImageControl, whose members have no managed bodies and are turned by the runtime into calls on
 * the native object through generated stubs. Neither interface carries an InterfaceType attribute,
 * so both are treated as dual. The vtable therefore holds the IUnknown and IDispatch methods
 * first, then IImageControl's members in the order written, each getter before its setter. Strings
 * cross as BSTRs, object values as VARIANTs and typed objects as interface pointers. Moving,
 * adding or removing a member shifts every later slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

/// <summary>
/// The image object's own interface, as the display's overlay and direct buffers hand it out.
/// Its members are reached through IImageControl.
/// </summary>
[TypeLibType(4160)]
[Guid("112896cb-f4f5-4c99-a5e2-65da0bab9c4f")]
[ComImport]
public interface IImage
{
}

/// <summary>
/// Dual interface of the image control: every property and method that AxMImage forwards to.
/// Getter and setter of a property share its DispId.
/// </summary>
[TypeLibType(4176)]
[Guid("c1a59e8c-e1d2-45e8-82a1-b3f4a9d22941")]
[ComImport]
public interface IImageControl : IImage
{
	/// <summary>
	/// SizeX is the first declared member, so its getter takes the first slot after IDispatch and
	/// its setter the next one. Because both share DispId 1, a late-bound caller reaches both with
	/// one id plus the property-get or property-put flag.
	/// </summary>
	int SizeX
	{
		// InternalCall with MethodCodeType.Runtime marks an accessor with no managed body. The
		// runtime supplies a stub that marshals the arguments and calls the native vtable slot,
		// and the same holds for every member below.
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		get;
		// [param: In] marks the value as passed to the object only; nothing is copied back to the
		// caller after the set.
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		set;
	}

	int SizeY
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		set;
	}

	/// <summary>
	/// In a COM interface, bool marshals by default as VARIANT_BOOL, so the object sees -1 for true
	/// and 0 for false.
	/// </summary>
	bool CanGrab
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		set;
	}

	bool CanProcess
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		set;
	}

	/// <summary>
	/// Enum-typed values cross as their underlying 32-bit int, and nothing on this side checks
	/// them.
	/// </summary>
	ImFileFormatConstants FileFormat
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		set;
	}

	ImLocationConstants Location
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		set;
	}

	bool CanDisplay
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
	/// No member here uses DispId 8, so this pair follows CanDisplay's setter directly in the
	/// vtable; DispIds and slot positions are independent of each other.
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

	ImBandConstants Band
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		set;
	}

	int DataDepth
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		set;
	}

	ImDataTypeConstants DataType
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		set;
	}

	ImFormatConstants Format
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		set;
	}

	/// <summary>
	/// MilID has a getter only, so it takes a single slot and NumberOfBands' getter follows it
	/// directly. Adding a setter here would shift the slot of every later member.
	/// </summary>
	int MilID
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		get;
	}

	int NumberOfBands
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		set;
	}

	bool PropertyValidation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		set;
	}

	bool ModifiedEvent
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		set;
	}

	bool IsAllocated
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		get;
	}

	/// <summary>
	/// This read-only value arrives as a 32-bit int, exactly as the object returns it, with no
	/// conversion to a pointer type on this side.
	/// </summary>
	int HostAddress
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(19)]
		get;
	}

	int PhysicalAddress
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(20)]
		get;
	}

	int PitchByte
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		get;
	}

	int DataSize
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(22)]
		get;
	}

	ImCompressionTypeConstants CompressionType
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(23)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(23)]
		set;
	}

	int ModificationCount
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(24)]
		get;
	}

	bool LUTEnabled
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		set;
	}

	/// <summary>
	/// MarshalAs(Interface) selects plain interface-pointer marshalling rather than a VARIANT. The
	/// runtime wraps the returned pointer in a callable wrapper typed as LUT.
	/// </summary>
	LUT LUT
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// UnmanagedType.Struct on an object means VARIANT in both directions. The getter may hand back
	/// whatever the VARIANT holds, so the caller must cast it, and the setter wraps the given
	/// object in a VARIANT.
	/// </summary>
	object OwnerSystem
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		set;
	}

	object ParentImage
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(28)]
		set;
	}

	RegionOfInterest ChildRegion
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	JPEGAlgorithm JPEGAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// The DispIds jump from 30 to 53 here, yet the vtable slot follows JPEGAlgorithm's getter
	/// directly. A late-bound caller must use 53, while a vtable caller depends only on the
	/// position.
	/// </summary>
	object Calibration
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(53)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(53)]
		set;
	}

	ImageCalibrationInfo CalibrationInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(54)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	object Picture
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(55)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(55)]
		set;
	}

	/// <summary>
	/// Strings marshal as BSTR in both directions, and a null string passes a null BSTR.
	/// </summary>
	string ScriptText
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(58)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(58)]
		set;
	}

	/// <summary>
	/// Script is read-only and typed as a VARIANT here, while ISystem.Script returns the same-named
	/// value as an IDispatch pointer.
	/// </summary>
	object Script
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(59)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	string OwnerSystemName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(61)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(61)]
		set;
	}

	string ParentImageName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(62)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(62)]
		set;
	}

	string CalibrationName
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(63)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(63)]
		set;
	}

	object Data
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(64)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(64)]
		set;
	}

	IJPEG2000Algorithm JPEG2000Algorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(67)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	bool ContentModifiedEvent
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(69)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(69)]
		set;
	}

	/// <summary>
	/// Methods in this interface carry no DispId, so a vtable call reaches them only by slot.
	/// AboutBox's slot comes straight after ContentModifiedEvent's setter.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void AboutBox();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	bool CanChangePropertyNow([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

	/// <summary>
	/// WhiteBalanceCoefficients is an indexed property that takes a Band argument, so it is written
	/// as a get_/set_ method pair. The getter must stay before the setter to keep their slots.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	float get_WhiteBalanceCoefficients([In] ImBandConstants Band);

	/// <summary>
	/// The new value comes after Band, in the parameter named retval; swapping the order would send
	/// the float into Band's position.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void set_WhiteBalanceCoefficients([In] ImBandConstants Band, [In] float retval);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Bayer([In] [MarshalAs(UnmanagedType.Struct)] object SourceImage, [In] ImBayerPatternConstants BayerPattern, [In] ImWhiteBalanceCoefficientsConstants WhiteBalanceCoefficients);

	/// <summary>
	/// Unlike ISystem.ShowPropertyPages, this declaration gives no defaults, so callers must pass
	/// all four arguments. The parent window handle travels as a 32-bit int.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void ShowPropertyPages([In] ImPropertyPagesConstants Pages, [In] [MarshalAs(UnmanagedType.BStr)] string Caption, [In] int hWndParent, [In] bool Reserved);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void PasteFromClipboard([In] bool AdjustImage);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void CopyToClipboard();

	/// <summary>
	/// The child comes back as a VARIANT and surfaces as object, so the caller casts it to the
	/// image type it expects.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object CreateChildImage([In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

	/// <summary>
	/// CopyRegion takes nine positional arguments: first the source image, its band and its offset,
	/// then the target band and offset, then a single SizeX and SizeY pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void CopyRegion([In] [MarshalAs(UnmanagedType.Struct)] object SourceImage, [In] ImBandConstants SourceBand, [In] int SourceOffsetX, [In] int SourceOffsetY, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Clone();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Modified([In] int ModificationType, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

	/// <summary>
	/// No member here uses PreserveSig. The stub therefore turns a failing HRESULT into a thrown
	/// exception and hands back the [out, retval] value as the int result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	int PutLine([In] [MarshalAs(UnmanagedType.Struct)] object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void AssignMemory([In] [MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImControlFlagConstants ControlFlag, [In] int Pitch);

	/// <summary>
	/// UserArray is [In][Out] by ref, so the VARIANT goes to the object and whatever it holds
	/// afterwards is written back to the caller's variable. Read the data from that variable after
	/// the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	int GetLine([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] int StartX, [In] int StartY, [In] int EndX, [In] int EndY);

	/// <summary>
	/// Put takes UserArray in one direction only, whereas Get passes it by reference both ways.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Put([In] [MarshalAs(UnmanagedType.Struct)] object UserArray, [In] ImFormatConstants Format, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Get([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object UserArray, [In] ImFormatConstants Format, [In] ImBandConstants Band, [In] int OffsetX, [In] int OffsetY, [In] int SizeX, [In] int SizeY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Copy([In] [MarshalAs(UnmanagedType.Struct)] object SourceImage, [In] ImBandConstants Band);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool AdjustImage);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	int CreateWithExternMilID([In] int ExternMilID, [In] [MarshalAs(UnmanagedType.BStr)] string ExternName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void CopyMask([In] [MarshalAs(UnmanagedType.Struct)] object SourceImage, [In] int MaskValue);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void CopyConditional([In] [MarshalAs(UnmanagedType.Struct)] object SourceImage, [In] [MarshalAs(UnmanagedType.Struct)] object ConditionImage, [In] ImConditionConstants Condition, [In] double ConditionValue);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void CopyClip([In] [MarshalAs(UnmanagedType.Struct)] object SourceImage, [In] int OffsetX, [In] int OffsetY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Free();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Clear([In] int Color);

	/// <summary>
	/// ControlValue crosses as a VARIANT, so one method serves every ControlType whatever the
	/// value's type; Inquire returns its answer the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Control([In] ImInquireAndControlConstants ControlType, [In] [MarshalAs(UnmanagedType.Struct)] object ControlValue);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Allocate();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Inquire([In] ImInquireAndControlConstants ParamToInquire);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	int FileInquire([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] ImParameterConstants ParamToInquire);

	/// <summary>
	/// Name_Deprecated's getter and setter are two overloaded methods rather than a property. The
	/// parameterless getter comes first, which fixes the order of their two slots.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string Name_Deprecated();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Name_Deprecated([In] [MarshalAs(UnmanagedType.BStr)] string retval);
}
