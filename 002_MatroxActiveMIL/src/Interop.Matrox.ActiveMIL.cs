/*
 * Declares managed bindings for a COM system component: classes whose extern InternalCall members
 * forward each call to the underlying COM object, plus the integer enumerations and sequential
 * structures those calls exchange. MSystemClass exposes the system's methods as public members but
 * its properties only as explicit ISystem implementations, so reading or setting a property needs
 * an ISystem reference. Values cross the boundary as BSTR strings, VARIANT objects and COM
 * interfaces, and Inquire and Control pass a VARIANT keyed by a SysInquireAndControlConstants
 * member. SystemUserBitsClass is an indexed, enumerable collection, and SerialPortClass a string
 * read/write pair. A failing HRESULT from any call surfaces as a managed exception rather than a
 * return code.
 */
namespace Matrox.ActiveMIL {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// MSystem Class
    /// </summary>
    [ComImport()]
    [Guid("6D9F7F74-9658-11D0-BDB5-00608CC9F9FB")]
    [TypeLibType(38)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Matrox.ActiveMIL.ISystemEvents\x0\x0")]
    public class MSystemClass : ISystemControl, MSystem, ISystemEvents_Event, ISystem
    {
        
        // Methods
        [DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(4)))]
        public virtual extern void Name_Deprecated([In()] [MarshalAs(UnmanagedType.BStr)] string retval);
        
        /// <summary>
        /// Shares dispatch id 17 with the overload above: that one passes a string into the member
        /// and this one reads it back as a BSTR converted to a managed string, so together they act
        /// as a put/get pair surfaced as methods. TypeLibFunc 4 is the bindable flag.
        /// </summary>
        [DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(4)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Name_Deprecated();
        
        /// <summary>
        /// Takes and returns nothing, so the only sign of failure is the exception raised from the
        /// COM call's HRESULT; callers learn of errors only by catching.
        /// </summary>
        [DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Free();
        
        /// <summary>
        /// Acts on the same COM object as Free. AutomaticAllocation and IsAllocated are reachable
        /// only through ISystem, so code holding an MSystemClass reference must cast to ISystem to
        /// read them.
        /// </summary>
        [DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Allocate();
        
        /// <summary>
        /// The result is marshaled from a VARIANT, so its runtime type depends on what the COM side
        /// stores for the given key, and callers must cast or convert it. Any int can be cast into
        /// the enum parameter and is forwarded without a check on this side.
        /// </summary>
        [DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Inquire([In()] SysInquireAndControlConstants ParamToInquire);
        
        /// <summary>
        /// ControlFlag is marshaled as a VARIANT, so a boxed int travels as an integer variant, a
        /// string as a BSTR variant and null as an empty variant.
        /// </summary>
        [DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Control([In()] SysInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);
        
        /// <summary>
        /// The default 268435456 (0x10000000) is the same number as SysDefaultConstants.sysDefault
        /// and SysInitializationFlagConstants.sysDefaultInitialization, so Modified() with no
        /// argument sends that value.
        /// </summary>
        [DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Modified([In()] int ModificationType = 268435456);
        
        /// <summary>
        /// Defaults: sysAllPropertyPages is 16777215 (0xFFFFFF), which contains both
        /// sysGeneralPropertyPage (1) and sysHistoryPropertyPage (2) as bits; Caption is empty,
        /// hWndParent 0 passes a null window handle, and Reserved is true. hWndParent is a 32-bit
        /// int, so any handle passed must fit in 32 bits.
        /// </summary>
        [DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyPages([In()] SysPropertyPagesConstants Pages = SysPropertyPagesConstants.sysAllPropertyPages, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption = @"", [In()] int hWndParent = 0, [In()] bool Reserved = true);
        
        /// <summary>
        /// TypeLibFunc 64 hides it from browsers. The property name goes in as a BSTR, and the bool
        /// result is marshaled from a VARIANT_BOOL, the default for bool in COM interop.
        /// </summary>
        [DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        public virtual extern bool CanChangePropertyNow([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        /// <summary>
        /// Dispatch id -552 is the standard OLE id for an About box, so late-bound hosts can find
        /// this member by that id alone.
        /// </summary>
        [DispId(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        // Properties
        extern string ISystem.BoardType
        {
            // This and the properties below are explicit ISystem implementations with no public
            // counterpart, so code typed as MSystemClass must cast to ISystem to use them. String
            // results come back as BSTRs converted to managed strings.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern int ISystem.BoardRevision
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
        }
        
        extern int ISystem.RGBModuleNumber
        {
            // TypeLibFunc 68 combines hidden (64) and bindable (4); DualScreenMode and
            // CompressionSupported carry the same pair.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(68)))]
            get;
        }
        
        extern bool ISystem.AutomaticAllocation
        {
            // Read-write; the [param: In()] on the setter marks the value as passed only into the
            // COM object, never copied back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            set;
        }
        
        extern bool ISystem.DCFSupported
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
        }
        
        extern bool ISystem.DualScreenMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(68)))]
            get;
        }
        
        extern int ISystem.DeviceNumber
        {
            // Any int is forwarded to the COM object as is; no range is enforced on this side.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            set;
        }
        
        extern bool ISystem.PropertyValidation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            set;
        }
        
        extern SysInitializationFlagConstants ISystem.InitializationFlag
        {
            // Uses SysInitializationFlagConstants, whose sysComplete (0) and sysPartial (1) share
            // their numbers with SysOldConstants.mComplete and mPartial, so a cast between the two
            // enums keeps the value unchanged.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            set;
        }
        
        extern int ISystem.MilID
        {
            // TypeLibFunc 1024 marks it nonbrowsable; IsAllocated carries the same flag.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1024)))]
            get;
        }
        
        extern bool ISystem.MMXEnabled
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            set;
        }
        
        extern int ISystem.NumberOfDigitizers
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
        }
        
        extern int ISystem.NumberOfDisplays
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
        }
        
        extern int ISystem.NumberOfProcessors
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
        }
        
        extern int ISystem.PhysicalAddressOverlay
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
        }
        
        extern int ISystem.PhysicalAddressUnderlay
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
        }
        
        /// <summary>
        /// Explicit ISystem counterparts of the public Name_Deprecated pair: calls through an
        /// ISystem reference land here, calls through the class reference land on the public
        /// methods, and both reach the same COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(4)))]
        extern void ISystem.Name_Deprecated([In()] [MarshalAs(UnmanagedType.BStr)] string retval);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(4)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ISystem.Name_Deprecated();
        
        extern string ISystem.SystemType
        {
            // Read-write BSTR; the setter's In and BStr attributes send the managed string into
            // the COM object as a BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string ISystem.ProcessingSystem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string ISystem.ProcessingSystemType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returned as a COM interface wrapped in its managed interface type; unlike most
        /// properties here it has no TypeLibFunc flag.
        /// </summary>
        extern GrabInDisplay ISystem.GrabInDisplay
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool ISystem.IsAllocated
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1024)))]
            get;
        }
        
        /// <summary>
        /// Through these explicit members an ISystem reference reaches Free, Allocate, Inquire,
        /// Control and Modified with the same signatures and defaults as the public methods above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISystem.Free();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISystem.Allocate();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISystem.Inquire([In()] SysInquireAndControlConstants ParamToInquire);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISystem.Control([In()] SysInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlFlag);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISystem.Modified([In()] int ModificationType = 268435456);
        
        extern bool ISystem.CompressionSupported
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(68)))]
            get;
        }
        
        extern bool ISystem.SSEEnabled
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            set;
        }
        
        extern string ISystem.ScriptText
        {
            // TypeLibFunc 1088 is nonbrowsable (1024) plus hidden (64); Script below carries the
            // same pair.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1088)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1088)))]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern object ISystem.Script
        {
            // Returned as IDispatch, so the managed value is a late-bound object whose members are
            // reached through dynamic or reflection rather than a typed interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(1088)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISystem.ShowPropertyPages([In()] SysPropertyPagesConstants Pages = SysPropertyPagesConstants.sysAllPropertyPages, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption = @"", [In()] int hWndParent = 0, [In()] bool Reserved = true);
        
        extern SystemUserBits ISystem.UserBits
        {
            // Yields the SystemUserBits collection through its interface; indexing and enumeration
            // then go through that object, as SystemUserBitsClass below shows.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool ISystem.UserBitChangedEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(4)))]
            [param: In()]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        extern bool ISystem.CanChangePropertyNow([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISystem.AboutBox();
    }
    
    /// <summary>
    /// RoiModeConstants
    /// </summary>
    public enum RoiModeConstants
    {
        /// <summary>
        /// roiCenterSize is 0, so it is the value any uninitialized field of this enum type holds.
        /// </summary>
        roiCenterSize = 0,
        roiOffsetSize = 1,
    }
    
    /// <summary>
    /// SerialPort Class
    /// </summary>
    [ComImport()]
    [Guid("BECEF4E6-77FB-11D2-BF5F-00A024D24992")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SerialPortClass : ISerialPort, SerialPort
    {
        
        // Methods
        [DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadString([In()] int NumberOfCharacters);
        
        /// <summary>
        /// ReadString above takes a character count and returns a BSTR, and this sends one out.
        /// SerialPortClass declares no ComSourceInterfaces, so unlike MSystemClass it exposes no
        /// event source.
        /// </summary>
        [DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteString([In()] [MarshalAs(UnmanagedType.BStr)] string OutputString);
    }
    
    /// <summary>
    /// SysDefaultConstants
    /// </summary>
    public enum SysDefaultConstants
    {
        /// <summary>
        /// The enum's only member; a cast turns it into the int that Modified takes or into the
        /// SysInitializationFlagConstants value it numerically equals.
        /// </summary>
        sysDefault = 268435456,
    }
    
    /// <summary>
    /// SysInitializationFlagConstants
    /// </summary>
    public enum SysInitializationFlagConstants
    {
        /// <summary>
        /// Equal to sysDefault and not 0, so a zero-initialized field of this enum holds
        /// sysComplete rather than this default.
        /// </summary>
        sysDefaultInitialization = 268435456,
        sysComplete = 0,
        sysPartial = 1,
    }
    
    /// <summary>
    /// SysInquireAndControlConstants
    /// </summary>
    public enum SysInquireAndControlConstants
    {
        /// <summary>
        /// Keys for Inquire and Control. The negative sysEnable (-9997) and sysDisable (-9999)
        /// share this enum with the positive ids, so the enum type alone does not tell one kind of
        /// value from the other.
        /// </summary>
        sysNativeThreadID = 2026,
        sysNativeID = 1016,
        sysUseNOA = 2102,
        sysBusMasterCopyToHost = 2110,
        sysBusMasterCopyFromHost = 2111,
        sysEnable = -9997,
        sysDisable = -9999,
        sysUserBitOptoModule = 4365,
        sysTimeout = 2077,
    }
    
    /// <summary>
    /// SysMiscConstants
    /// </summary>
    public enum SysMiscConstants
    {
        /// <summary>
        /// Not a member of SysInquireAndControlConstants, so Inquire and Control accept it only
        /// after an explicit cast to that enum.
        /// </summary>
        sysAssociatedVGADevice = 2171,
        sysInfinite = -1,
    }
    
    /// <summary>
    /// SysOldConstants
    /// </summary>
    public enum SysOldConstants
    {
        mComplete = 0,
        mPartial = 1,
        /// <summary>
        /// mUseDirectDraw (0x800000), mNoDirectDraw (0x80000) and mNoInterrupts (0x10000) are each
        /// a single distinct bit, so they combine with | without overlap, and none of them shares a
        /// bit with mPartial (1).
        /// </summary>
        mUseDirectDraw = 8388608,
        mNoDirectDraw = 524288,
        mNoInterrupts = 65536,
    }
    
    /// <summary>
    /// SysPropertyPagesConstants
    /// </summary>
    public enum SysPropertyPagesConstants
    {
        sysGeneralPropertyPage = 1,
        sysHistoryPropertyPage = 2,
        /// <summary>
        /// 0xFFFFFF is 2^24 - 1, the low 24 bits all set.
        /// </summary>
        sysAllPropertyPages = 16777215,
    }
    
    /// <summary>
    /// SysUserBitInterruptModeConstants
    /// </summary>
    public enum SysUserBitInterruptModeConstants
    {
        /// <summary>
        /// The mask methods of SystemUserBitsClass take plain ints, so values of this enum and
        /// SysUserBitModeConstants reach them only through a cast to int.
        /// </summary>
        sysEdgeRising = 12,
        sysEdgeFalling = 13,
    }
    
    /// <summary>
    /// SysUserBitModeConstants
    /// </summary>
    public enum SysUserBitModeConstants
    {
        sysInput = 2,
        sysOutput = 3,
    }
    
    /// <summary>
    /// SystemErrorConstants
    /// </summary>
    public enum SystemErrorConstants
    {
        /// <summary>
        /// Marks the start of the range; the actual codes run 1001 to 1009 with no gaps.
        /// </summary>
        _errBeginningOfSystemErrorCodes = 1000,
        errAllocation = 1001,
        errAllocationLibraryNotFound = 1002,
        errUnknownSystemType = 1003,
        errUnknownProcSystemType = 1004,
        errResourcesNotAvailable = 1005,
        errDesignTimeAllocDisabled = 1006,
        errResourcesReleased = 1007,
        errVersion1Detected = 1008,
        errUserBitsUnsupported = 1009,
    }
    
    /// <summary>
    /// SystemUserBitsClass Class
    /// </summary>
    [ComImport()]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [Guid("f7dfe3d9-2848-4ce1-b0d6-8e9eff16fa51")]
    public class SystemUserBitsClass : ISystemUserBits, SystemUserBits, System.Collections.IEnumerable
    {
        
        // Methods
        [DispId(0)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SystemUserBit Item([In()] int Index);
        
        /// <summary>
        /// Each of the four mask methods takes two 32-bit ints and returns nothing, so one call can
        /// address at most 32 bits.
        /// </summary>
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetValueMask([In()] int Bits, [In()] int Mask);
        
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetModeMask([In()] int Bits, [In()] int Mask);
        
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableInterruptMask([In()] int Bits, [In()] int Mask);
        
        [DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterruptModeMask([In()] int Bits, [In()] int Mask);
        
        /// <summary>
        /// Dispatch id -4 is the standard id for a collection's enumerator, and the custom
        /// marshaler wraps the returned IEnumVARIANT as a managed IEnumerator, which lets foreach
        /// walk the collection. TypeLibFunc 64 hides it. Item has dispatch id 0 and is named by
        /// DefaultMember, making it the default member.
        /// </summary>
        [DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// TypeLibInfoItems
    /// </summary>
    public enum TypeLibInfoItems
    {
        /// <summary>
        /// Values run 0, 1, 2 in order; tlbProperty is what an uninitialized field of this type
        /// holds.
        /// </summary>
        tlbProperty = 0,
        tlbMethod = 1,
        tlbInterface = 2,
    }
    
    /// <summary>
    /// _PARAMETERCOUNTS Structure.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _PARAMETERCOUNTS
    {
        /// <summary>
        /// Three 4-byte unsigned fields laid out in order: 12 bytes in total under Pack=4.
        /// </summary>
        public uint Total;
        
        public uint Required;
        
        public uint Optional;
    }
    
    /// <summary>
    /// _PARAMETERINFO Structure.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _PARAMETERINFO
    {
        /// <summary>
        /// With sequential layout and Pack=8, a 32-bit process places Type at 0, TypeName at 4,
        /// Name at 8, Flags at 12 and the VARIANT at 16 (32 bytes); a 64-bit process puts the
        /// pointers at 8 and 16, Flags at 24 and the VARIANT at 32 (56 bytes).
        /// </summary>
        public ushort Type;
        
        /// <summary>
        /// Marshaled as pointers to null-terminated UTF-16 strings; a null managed string becomes a
        /// null pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string TypeName;
        
        [MarshalAs(UnmanagedType.LPWStr)]
        public string Name;
        
        public uint Flags;
        
        /// <summary>
        /// Marshaled as a VARIANT, so boxed ints, strings and bools travel in their variant forms
        /// and null becomes an empty variant.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct)]
        public object DefaultValue;
    }
}
