/*
 * Declares the integer constant sets and the COM interface shapes that managed code uses, through
 * .NET COM interop, to drive a native imaging component: digitizer, display and graphics settings,
 * error codes, a video-file handler and an application object. Every enum is backed by int, so
 * each member crosses the interop boundary as a plain 32-bit value. Several enums repeat the same
 * numbers under older m-prefixed names beside newer dig-, disp- or gra-prefixed ones, so an
 * explicit cast between them keeps the value. The interfaces have no managed bodies: each method
 * is InternalCall, so the runtime routes the call to the COM object behind the reference. Strings
 * are marshaled as BSTR and object parameters as VARIANT, and any state shared between calls lives
 * in that COM object.
 */
namespace Matrox.ActiveMIL {
    
    
    /// <summary>
    /// Many members here share a number: mSynchronous, mTimer1, mLUTPalette1, mMono, mOddParity and
    /// mTTL are all 1, and 12 is mFieldStartEven, mEdgeRising and mGain2 at once. So ToString and
    /// Enum.GetName return only one of the sharing names for such a value, and a switch cannot list
    /// two equal members as separate case labels.
    /// </summary>
    public enum DigOldConstants : int {
        
        mSynchronous = 1,
        
        mAsynchronous = 2,
        
        mAsynchronousQueued = 3,
        
        mFieldStartOdd = 11,
        
        mFieldStartEven = 12,
        
        mFieldStart = 10,
        
        /// <summary>
        /// mNull through mUserDefined carry exactly the numbers of DigSignalSourceConstants, so an
        /// explicit cast between the two enums keeps each value's meaning.
        /// </summary>
        mNull = 0,
        
        mSoftware = 20,
        
        mHardwarePort0 = 16,
        
        mHardwarePort1 = 17,
        
        mHardwarePort2 = 24,
        
        mHardwarePortCamera = 18,
        
        mHSync = 22,
        
        mVSync = 23,
        
        /// <summary>
        /// mTimer1 and mTimer2 reuse 1 and 2, the same numbers as mSynchronous and mAsynchronous,
        /// so a raw 1 or 2 has no single name in this enum.
        /// </summary>
        mTimer1 = 1,
        
        mTimer2 = 2,
        
        mContinuous = -1,
        
        mUserDefined = 21,
        
        mLevelLow = 14,
        
        mLevelHigh = 15,
        
        mEdgeRising = 12,
        
        mEdgeFalling = 13,
        
        mGain0 = 10,
        
        mGain1 = 11,
        
        mGain2 = 12,
        
        mGain3 = 13,
        
        mGain4 = 14,
        
        /// <summary>
        /// -9999 recurs as mNoFrames and mNoParity and, in the display sets, as dispDisable and
        /// dispNoSync; -9997 recurs as mAllFrames and dispEnable.
        /// </summary>
        mDisableUserFormat = -9999,
        
        mTTL = 1,
        
        mRS422 = 2,
        
        mLUTPalette0 = 0,
        
        mLUTPalette1 = 1,
        
        mLUTPalette2 = 2,
        
        mLUTPalette3 = 3,
        
        mStereo = 0,
        
        mMono = 1,
        
        mMonochrome = 0,
        
        mComposite = 1,
        
        mRGB = 8,
        
        mExternalChrominance = 4137,
        
        mMonochromeViaRGB = 1024,
        
        mInterlace = 0,
        
        mProgressive = 1,
        
        mLinescan = 2,
        
        mAnalog = 1,
        
        mDigital = 0,
        
        /// <summary>
        /// Each channel is a single bit: mCh0 is 2^29, mCh1 2^30, mCh2 the sign bit, mCh3 to mCh6
        /// are 2^24 to 2^27 and mCh7 is 2^21. Channels can therefore be joined with | and tested
        /// with &amp;. Without a [Flags] attribute, ToString of a combination prints a number
        /// unless it happens to equal a member.
        /// </summary>
        mCh0 = 536870912,
        
        mCh1 = 1073741824,
        
        /// <summary>
        /// -2147483648 is int.MinValue, the top bit of a 32-bit int; it fits only because the
        /// backing type is signed int, so changing it to uint would stop this line compiling.
        /// </summary>
        mCh2 = -2147483648,
        
        mCh3 = 16777216,
        
        mCh4 = 33554432,
        
        mCh5 = 67108864,
        
        mCh6 = 134217728,
        
        mCh7 = 2097152,
        
        /// <summary>
        /// mRCA equals mCh0 and mChRGB equals mRGB (8), so these are aliases of existing numbers,
        /// not extra bits.
        /// </summary>
        mRCA = 536870912,
        
        mYC = 9,
        
        mChRGB = 8,
        
        /// <summary>
        /// mCable is 131073, one more than mRegular (131072 = 2^17); OR-ing the two gives 131073
        /// again, so once combined they cannot be told apart.
        /// </summary>
        mCable = 131073,
        
        mRegular = 131072,
        
        /// <summary>
        /// mAllFrames, mSingleFrame and mNoFrames are the consecutive negatives -9997, -9998 and
        /// -9999, all below any count of zero or more.
        /// </summary>
        mAllFrames = -9997,
        
        mNoFrames = -9999,
        
        mSingleFrame = -9998,
        
        mGrabNextFrame = 1,
        
        mGrabNextField = 2,
        
        mGrabEnd = 3,
        
        /// <summary>
        /// mBisection (2^23), mScanAll (2^22), mSmartScan (2^21), mRefocus (2^24) and mEvaluate
        /// (2^25) are single bits. But mSmartScan equals mCh7, mRefocus equals mCh3 and mEvaluate
        /// equals mCh4, so a bare value cannot say which group it came from.
        /// </summary>
        mBisection = 8388608,
        
        mRefocus = 16777216,
        
        mScanAll = 4194304,
        
        mSmartScan = 2097152,
        
        mEvaluate = 33554432,
        
        mForward = 1,
        
        mReverse = 4,
        
        mNoParity = -9999,
        
        mOddParity = 1,
        
        mEvenParity = 2,
        
        /// <summary>
        /// ID and handle numbers come in pairs one apart, as 4314 and 4313. The dig-prefixed
        /// members below repeat them exactly; for example, digGrabFrameStartThreadID is also 4314.
        /// Either name passes the same number.
        /// </summary>
        mGrabFrameStartThreadID = 4314,
        
        mGrabFrameStartThreadHandle = 4313,
        
        mGrabSamplingPosition = 4311,
        
        mGrabPathOverride = 4239,
        
        mGrabPathPCI = 4241,
        
        mDisplayDigitizer = 64,
        
        mEncoder = 1025,
        
        mEncoderMode = 1026,
        
        /// <summary>
        /// mEncoderFilter (1030) and mEncoderPedestal (1029) have the same numbers as
        /// dispEncoderFilter and dispEncoderPedestal in the display set.
        /// </summary>
        mEncoderFilter = 1030,
        
        mEncoderPedestal = 1029,
        
        mEncoderRGBSync = 1031,
        
        mEncoderSyncSource = 1028,
        
        mMaster = 1,
        
        mSlave = 0,
        
        mFilterLowPassTypeA = 1,
        
        mFilterNotch = 2,
        
        mFilterExtended = 3,
        
        mFilterLowPassTypeB = 4,
        
        /// <summary>
        /// 1019 is also dispThreadPriority in DispInquireAndControlConstants.
        /// </summary>
        digThreadPriority = 1019,
        
        /// <summary>
        /// For the three field members, IDs 4080 to 4082 are paired with handles three higher, 4083
        /// to 4085. From digGrabThreadID on, each handle is one below its ID, as 4234 and 4233.
        /// </summary>
        digFieldStartThreadID = 4080,
        
        digFieldStartThreadHandle = 4083,
        
        digGrabFieldEndOddThreadID = 4081,
        
        digGrabFieldEndOddThreadHandle = 4084,
        
        digGrabFieldEndEvenThreadID = 4082,
        
        digGrabFieldEndEvenThreadHandle = 4085,
        
        digGrabThreadID = 4234,
        
        digGrabThreadHandle = 4233,
        
        digGrabStartThreadID = 4236,
        
        digGrabStartThreadHandle = 4235,
        
        digGrabEndThreadID = 4238,
        
        digGrabEndThreadHandle = 4237,
        
        digGrabFieldStartThreadID = 4249,
        
        digGrabFieldStartThreadHandle = 4248,
        
        digGrabFieldEndThreadID = 4260,
        
        digGrabFieldEndThreadHandle = 4259,
        
        digGrabFrameEndThreadID = 4262,
        
        digGrabFrameEndThreadHandle = 4261,
        
        digGrabFrameStartThreadID = 4314,
        
        digGrabFrameStartThreadHandle = 4313,
        
        digGrabPathOverride = 4239,
        
        digGrabPathPCI = 4241,
        
        digDisplayDigitizer = 64,
    }
    
    /// <summary>
    /// Same three numbers as mNoParity, mOddParity and mEvenParity, so casting between the enums
    /// preserves the value.
    /// </summary>
    public enum DigParityConstants : int {
        
        digNoParity = -9999,
        
        digOddParity = 1,
        
        digEvenParity = 2,
    }
    
    /// <summary>
    /// Each page is a distinct bit (1, 2, 4, 8, 16), so pages can be OR-ed. digAllPropertyPages is
    /// 16777215 = 2^24 - 1: the low 24 bits are set, which covers every listed page bit plus 19
    /// unused ones.
    /// </summary>
    public enum DigPropertyPagesConstants : int {
        
        digGeneralPropertyPage = 1,
        
        digAttributesPropertyPage = 2,
        
        digEventsPropertyPage = 4,
        
        digLUTPropertyPage = 8,
        
        digHistoryPropertyPage = 16,
        
        digAllPropertyPages = 16777215,
    }
    
    /// <summary>
    /// No member has the value 2, but casting any int to this type still compiles, so an unnamed
    /// value can reach a call.
    /// </summary>
    public enum DigScaleQualityConstants : int {
        
        digQualityLow = 1,
        
        digQualityHigh = 3,
    }
    
    public enum DigScanModeConstants : int {
        
        digInterlace = 0,
        
        digProgressive = 1,
        
        digLinescan = 2,
    }
    
    /// <summary>
    /// Same numbers as mLevelLow to mEdgeFalling; 12 and 13 also equal mGain2 and mGain3, which
    /// only matters if values from both enums are mixed as plain ints.
    /// </summary>
    public enum DigSignalModeConstants : int {
        
        digLevelLow = 14,
        
        digLevelHigh = 15,
        
        digEdgeRising = 12,
        
        digEdgeFalling = 13,
    }
    
    /// <summary>
    /// These values do not combine: digHardwarePort0 | digTimer1 = 16 | 1 = 17, which is
    /// digHardwarePort1, so only one source can be passed at a time.
    /// </summary>
    public enum DigSignalSourceConstants : int {
        
        digNull = 0,
        
        digSoftware = 20,
        
        digHardwarePort0 = 16,
        
        digHardwarePort1 = 17,
        
        digHardwarePort2 = 24,
        
        digHardwarePortCamera = 18,
        
        digHSync = 22,
        
        digVSync = 23,
        
        digTimer1 = 1,
        
        digTimer2 = 2,
        
        digContinuous = -1,
        
        digUserDefined = 21,
    }
    
    public enum DigSoftwareTriggerTypeConstants : int {
        
        digGrabTrigger = 4200,
        
        digTimer1Trigger = 4151,
        
        digTimer2Trigger = 4152,
    }
    
    public enum DigSoundTypeConstants : int {
        
        digStereo = 0,
        
        digMono = 1,
    }
    
    /// <summary>
    /// digRS422 and digLVDS are both 2, so a value of 2 cannot distinguish them and ToString prints
    /// only one of the two names.
    /// </summary>
    public enum DigUserFormatConstants : int {
        
        digDisableUserFormat = -9999,
        
        digTTL = 1,
        
        digRS422 = 2,
        
        digLVDS = 2,
    }
    
    public enum DigYesNoConstants : int {
        
        digYes = 1,
        
        digNo = 0,
    }
    
    /// <summary>
    /// Codes count up from the base 1000, and DisplayErrorConstants uses the same base and the same
    /// numbers. For example, 1001 is errImageCannotGrab here but errDisplayTypeUserWindow there, so
    /// a raw code is readable only when its enum is known.
    /// </summary>
    public enum DigitizerErrorConstants : int {
        
        _errBeginningOfDigitizerErrorCodes = 1000,
        
        errImageCannotGrab = 1001,
        
        errNoDigitizerOnSystem = 1002,
        
        errSystemCannotGrab = 1003,
        
        errInvalidReferenceChannel = 1004,
        
        errRequiresFullMIL = 1005,
        
        errCannotLoadFocusFunction = 1006,
        
        errInvalidFocusRegion = 1007,
    }
    
    /// <summary>
    /// dispSigned is int.MinValue, only the top bit, and dispFloat is -1073741824, the top two
    /// bits, while dispUnsigned is 0. So (x &amp; dispSigned) != 0 is true for both signed and
    /// float, and unsigned adds no bits at all.
    /// </summary>
    public enum DispDataTypeConstants : int {
        
        dispSigned = -2147483648,
        
        dispUnsigned = 0,
        
        dispFloat = -1073741824,
    }
    
    /// <summary>
    /// 268435456 is 2^28. The same number serves as dispDefaultWindow, dispDefaultFlag,
    /// dispDefaultEncoderFilter, dispDefaultSync, dispDefaultViewMode, graDefault and the default
    /// argument of Modified.
    /// </summary>
    public enum DispDefaultConstants : int {
        
        dispDefault = 268435456,
    }
    
    public enum DispDisplayTypeConstants : int {
        
        dispDefaultWindow = 268435456,
        
        dispUserWindow = 1,
        
        dispExternalWindow = 2,
        
        dispAuxiliary = 2097152,
    }
    
    public enum DispEncoderFilterConstants : int {
        
        /// <summary>
        /// These map to the DigOldConstants filters by value, not by the digit in the name:
        /// dispLowPass1 is 4 like mFilterLowPassTypeB, and dispLowPass2 is 3 like mFilterExtended.
        /// </summary>
        dispLowPass0 = 1,
        
        dispLowPass1 = 4,
        
        dispLowPass2 = 3,
        
        dispNotch = 2,
        
        dispDefaultEncoderFilter = 268435456,
    }
    
    /// <summary>
    /// Several members are aliases or zero. dispDisplayEnhanced and dispDisplay8Enhanced are both
    /// 2048, dispDisplayBasic and dispDisplay24Basic both 4096, and dispDisplayWindows and
    /// dispDisplay24Windows both 8192. dispDisplay24Enhanced, dispDisplay8Basic and
    /// dispZoomEnhanced are 0, so OR-ing one in adds nothing and (flags &amp; member) is always 0.
    /// Such a choice shows only as the absence of its non-zero partner bit, as with dispZoomBasic
    /// (1024).
    /// </summary>
    public enum DispInitializationFlagConstants : int {
        
        dispDefaultFlag = 268435456,
        
        dispOvelay = 128,
        
        dispUnderlay = 1073741824,
        
        dispDirectDrawUnderlay = 2,
        
        dispDisplayEnhanced = 2048,
        
        dispDisplay8Enhanced = 2048,
        
        dispDisplay24Enhanced = 0,
        
        dispDisplayBasic = 4096,
        
        dispDisplay8Basic = 0,
        
        dispDisplay24Basic = 4096,
        
        dispDisplayWindows = 8192,
        
        dispDisplay24Windows = 8192,
        
        dispZoomEnhanced = 0,
        
        dispZoomBasic = 1024,
    }
    
    public enum DispInquireAndControlConstants : int {
        
        dispColorMode = 1018,
        
        dispNativeID = 1016,
        
        dispNativeControlID = 1017,
        
        dispThreadPriority = 1019,
        
        dispVGAPixelFormat = 3032,
        
        dispWindowClipListSize = 3156,
        
        dispWindowClipList = 3157,
        
        dispWindowDIBHeader = 3154,
        
        dispWindowDirectDrawSurface = 1022,
        
        dispWindowUpdateOnPaint = 3081,
        
        /// <summary>
        /// dispColor is 5 like graColor, and dispRed, dispGreen and dispBlue are the bits 4096,
        /// 8192 and 16384, the same numbers graRed, graGreen and graBlue use.
        /// </summary>
        dispColor = 5,
        
        dispRed = 4096,
        
        dispGreen = 8192,
        
        dispBlue = 16384,
        
        dispEnable = -9997,
        
        dispDisable = -9999,
        
        dispInfinite = -1,
        
        dispEncoderFilter = 1030,
        
        dispEncoderPedestal = 1029,
    }
    
    public enum DispMiscConstants : int {
        
        dispNonWindowed = 33554432,
        
        dispDualScreen = 3,
        
        dispVideoEncoder = 512,
        
        /// <summary>
        /// 33554944 is dispNonWindowed (33554432 = 2^25) plus dispVideoEncoder (512), so it equals
        /// dispNonWindowed | dispVideoEncoder.
        /// </summary>
        dispVideoEncoderNonWindowed = 33554944,
    }
    
    public enum DispNullConstants : int {
        
        dispNull = 0,
    }
    
    /// <summary>
    /// Older names that match the newer display sets number for number: window types, overlay key
    /// conditions, palette modes and view modes. Inside this enum, 1, 2 and 3 each carry two or
    /// three names, for example mExternalWindow, mNever and mAutoScale are all 2.
    /// </summary>
    public enum DispOldConstants : int {
        
        mDefaultWindow = 268435456,
        
        mUserWindow = 1,
        
        mExternalWindow = 2,
        
        mNonWindowed = 33554432,
        
        mDualScreen = 3,
        
        mNever = 2,
        
        mAlways = 3,
        
        mEqualToColor = 4,
        
        mNotEqualToColor = 5,
        
        mPaletteMIL = -9999,
        
        mPaletteWindows = -9997,
        
        mDefaultViewMode = 268435456,
        
        mBitShift = 1,
        
        mAutoScale = 2,
        
        mMultiBytes = 3,
        
        /// <summary>
        /// dispWindowDDrawSurface is 1022, the same as dispWindowDirectDrawSurface. 3102 and 3170
        /// have no counterpart in DispInquireAndControlConstants.
        /// </summary>
        dispWindowDDrawSurface = 1022,
        
        dispWindowUseSystemHookTracking = 3102,
        
        dispDesktopLockTimeout = 3170,
    }
    
    public enum DispOverlayKeyConditionConstants : int {
        
        dispNever = 2,
        
        dispAlways = 3,
        
        dispEqualToColor = 4,
        
        dispNotEqualToColor = 5,
    }
    
    public enum DispPaletteModeConstants : int {
        
        dispPaletteMIL = -9999,
        
        dispPaletteWindows = -9997,
    }
    
    /// <summary>
    /// The page bits differ from the digitizer set: LUT is 16 here but 8 there, and history is 32
    /// here but 16 there, so page values cannot be passed across the two.
    /// </summary>
    public enum DispPropertyPagesConstants : int {
        
        dispGeneralPropertyPage = 1,
        
        dispAttributesPropertyPage = 2,
        
        dispWindowPropertyPage = 4,
        
        dispColorsPropertyPage = 8,
        
        dispLUTPropertyPage = 16,
        
        dispHistoryPropertyPage = 32,
        
        dispAllPropertyPages = 16777215,
    }
    
    public enum DispSyncType : int {
        
        /// <summary>
        /// 8192 is also dispGreen in DispInquireAndControlConstants.
        /// </summary>
        dispGreenSyncType = 8192,
        
        dispSeparate = 32768,
        
        dispNoSync = -9999,
        
        dispDefaultSync = 268435456,
    }
    
    /// <summary>
    /// Each format has more than one bit set, so testing with &amp; can give false matches. For
    /// example, 133376 &amp; 133120 = 133120, so dispRGB32Packed passes a mask test for
    /// dispRGB24Packed; compare formats with ==.
    /// </summary>
    public enum DispVGAPixelFormatConstants : int {
        
        dispMono8Planar = 262656,
        
        dispRGB15Packed = 132608,
        
        dispRGB16Packed = 132864,
        
        dispBGR24Packed = 135168,
        
        dispRGB24Packed = 133120,
        
        dispBGR32Packed = 135424,
        
        dispRGB32Packed = 133376,
    }
    
    public enum DispViewModeConstants : int {
        
        dispDefaultViewMode = 268435456,
        
        dispBitShift = 1,
        
        dispAutoScale = 2,
        
        dispMultiBytes = 3,
    }
    
    public enum DisplayErrorConstants : int {
        
        _errBeginningOfDisplayErrorCodes = 1000,
        
        /// <summary>
        /// errhWnd is 1002, the same code as errNoDigitizerOnSystem in the digitizer set.
        /// </summary>
        errDisplayTypeUserWindow = 1001,
        
        errhWnd = 1002,
        
        errSystemCannotDisplay = 1003,
        
        errImageCannotDisplay = 1004,
        
        errUnsupportedInitializationFlag = 1005,
    }
    
    /// <summary>
    /// The two are consecutive numbers, 16777304 and 16777305. OR-ing them yields 16777305, which
    /// is graTransparent.
    /// </summary>
    public enum GraBackgroundModeConstants : int {
        
        graOpaque = 16777304,
        
        graTransparent = 16777305,
    }
    
    public enum GraDefaultConstants : int {
        
        graDefault = 268435456,
    }
    
    /// <summary>
    /// 0 to 2, the same as mDefaultSmall to mDefaultLarge in GraOldConstants.
    /// </summary>
    public enum GraFontConstants : int {
        
        graDefaultSmall = 0,
        
        graDefaultMedium = 1,
        
        graDefaultLarge = 2,
    }
    
    public enum GraInquireAndControlConstants : int {
        
        graColor = 5,
        
        graBackColor = 6,
        
        graRed = 4096,
        
        graGreen = 8192,
        
        graBlue = 16384,
    }
    
    public enum GraOldConstants : int {
        
        mDefaultSmall = 0,
        
        mDefaultMedium = 1,
        
        mDefaultLarge = 2,
        
        mOpaque = 16777304,
        
        mTransparent = 16777305,
    }
    
    /// <summary>
    /// Each page is a single bit and graAllPropertyPages is 2^24 - 1, but ROI, colors and history
    /// sit at 2, 4 and 8, unlike the digitizer and display page sets.
    /// </summary>
    public enum GraPropertyPagesConstants : int {
        
        graGeneralPropertyPage = 1,
        
        graROIPropertyPage = 2,
        
        graColorsPropertyPage = 4,
        
        graHistoryPropertyPage = 8,
        
        graAllPropertyPages = 16777215,
    }
    
    /// <summary>
    /// Holds only the base value 1000, shared with the digitizer and display error sets.
    /// </summary>
    public enum GraphicContextErrorConstants : int {
        
        _errBeginningOfGraphicContextErrorCodes = 1000,
    }
    
    /// <summary>
    /// The GUID must equal the native interface ID, because the runtime asks the COM object for it
    /// when a reference is cast to this type. Methods take vtable slots in declaration order, so
    /// moving, inserting or removing one shifts every later slot and misroutes calls. Save and Load
    /// pass a file name and format on every call. Read, Write and Close pass none, so they act on
    /// the file the COM object keeps from Open.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CCE2D6F6-8917-11D2-ACA9-0060972323A2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IAVIFileHandler {
        
        /// <summary>
        /// Images is sent as a VARIANT, so an array passed here travels as a SAFEARRAY inside it,
        /// and AppendToFile goes as a COM boolean. A failing result from the COM side surfaces as
        /// an exception, not a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AVIFileFormatConstants FileFormat, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Images, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double FrameRate, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool AppendToFile);
        
        /// <summary>
        /// No managed code checks StartImage or NumberOfFrames; any range check happens in the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AVIFileFormatConstants FileFormat, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Images, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int StartImage, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int NumberOfFrames);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string FileName, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AVIFileFormatConstants FileFormat, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AVIOpenOperationConstants OpenOperation);
        
        /// <summary>
        /// Works on the file kept open by the COM object, so it needs an earlier successful Open.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Read(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Images, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int StartImage, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int NumberOfFrames);
        
        /// <summary>
        /// Like Read, writes to the file held from Open; FrameRate is sent as a double on each
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Write(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Images, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double FrameRate);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
    }
    
    /// <summary>
    /// Members occupy vtable slots in the order written, and IApplicationControl repeats this exact
    /// list, so any change here must be mirrored there in the same position.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E1208DE4-A783-11D0-9161-00A024D24992")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IApplication {

        /// <summary>
        /// The two Name_Deprecated overloads share dispatch ID 3, as a COM property put and get
        /// share one ID. They still keep separate vtable slots, with this value-taking one first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Name_Deprecated(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string retval);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Name_Deprecated();

        /// <summary>
        /// Control and Inquire take the same key type, and the value travels as a VARIANT, so its
        /// managed type depends on the key and the caller casts what Inquire returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Control(
                    [System.Runtime.InteropServices.InAttribute()]
                    AppInquireAndControlConstants ControlType, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object ControlFlag);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Inquire(
                    [System.Runtime.InteropServices.InAttribute()]
                    AppInquireAndControlConstants ParamToInquire);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ControlThread(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ControlID, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AppControlThreadTypeConstants ControlType, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AppControlThreadValueConstants ControlValue);
        
        /// <summary>
        /// The default 268435456 (2^28) is copied into each call site at compile time, so changing
        /// it here affects only callers compiled afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Modified(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ModificationType = 268435456);
        
        /// <summary>
        /// The result arrives as an IDispatch reference typed as object. Casting it to an interface
        /// the COM object does not support throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateObject(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string ProgID, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool Allocate);
        
        /// <summary>
        /// All four defaults are compiled into calling code, like Modified's, so callers omitting
        /// arguments keep the values they were built with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyPages(
                    [System.Runtime.InteropServices.InAttribute()]
                    AppPropertyPagesConstants Pages = Matrox.ActiveMIL.AppPropertyPagesConstants.appAllPropertyPages, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Caption = "", 
                    [System.Runtime.InteropServices.InAttribute()]
                    int hWndParent = 0, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool Reserved = true);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanChangePropertyNow(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string PropertyName);
        
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
    
    /// <summary>
    /// Derives from IApplication yet repeats every base member with the same dispatch IDs and
    /// order. Interop lays out a ComImport interface's vtable only from its own declarations, so
    /// these repeats put the inherited slots first. When called through this type, they hide the
    /// IApplication versions. The list adds no member beyond the ten inherited ones.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("03413D6F-6550-4F9A-BDA1-D5FB9B1E7B16")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    public interface IApplicationControl : IApplication {

        /// <summary>
        /// Must stay in exactly IApplication's order; moving any entry shifts this interface's
        /// slots only, so both declarations change together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Name_Deprecated(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                        string retval);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(4)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Name_Deprecated();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Control(
                    [System.Runtime.InteropServices.InAttribute()]
                    AppInquireAndControlConstants ControlType, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object ControlFlag);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Inquire(
                    [System.Runtime.InteropServices.InAttribute()]
                    AppInquireAndControlConstants ParamToInquire);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ControlThread(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ControlID, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AppControlThreadTypeConstants ControlType, 
                    [System.Runtime.InteropServices.InAttribute()]
                    AppControlThreadValueConstants ControlValue);
        
        /// <summary>
        /// A call compiled against this interface takes its default from here, not from
        /// IApplication.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Modified(
                    [System.Runtime.InteropServices.InAttribute()]
                    int ModificationType = 268435456);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateObject(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string ProgID, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool Allocate);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyPages(
                    [System.Runtime.InteropServices.InAttribute()]
                    AppPropertyPagesConstants Pages = Matrox.ActiveMIL.AppPropertyPagesConstants.appAllPropertyPages, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Caption = "", 
                    [System.Runtime.InteropServices.InAttribute()]
                    int hWndParent = 0, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool Reserved = true);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanChangePropertyNow(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string PropertyName);
        
        /// <summary>
        /// Last slot in both interfaces; a member added to IApplication must be repeated here at
        /// the same position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
