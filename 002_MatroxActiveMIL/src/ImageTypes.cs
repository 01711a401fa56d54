using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL {
	// Types that the image, display and graphic context interfaces name; used as types only.
	/// <summary>
	/// A lookup table of an image or a display.
	/// </summary>
	[ComImport]
	[Guid("c554e516-7d02-4493-be47-8f89b3cb86b0")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface LUT {
	}
	/// <summary>
	/// A region, such as a graphic context's drawing region or an image's child region.
	/// </summary>
	[ComImport]
	[Guid("3f282872-4c8f-4621-88c7-e85b8f6cac70")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface RegionOfInterest {
	}
	/// <summary>
	/// The JPEG settings of an image.
	/// </summary>
	[ComImport]
	[Guid("5cc4a9de-c2fe-4ced-aef2-03ea92f8a1f2")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface JPEGAlgorithm {
	}
	/// <summary>
	/// The calibration information of an image.
	/// </summary>
	[ComImport]
	[Guid("2330e8fa-5e7b-4aa9-a9dc-888a5d477612")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ImageCalibrationInfo {
	}
	/// <summary>
	/// The JPEG 2000 settings of an image.
	/// </summary>
	[ComImport]
	[Guid("06f714e3-0e0e-4bef-8a90-8f32ae6b59ef")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IJPEG2000Algorithm {
	}
	/// <summary>
	/// The external window of a display.
	/// </summary>
	[ComImport]
	[Guid("3175b924-80bb-4d5c-8b73-d52bd63fa98e")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ExternalWindow {
	}

	public enum ImBandConstants : int {
	}
	
	public enum ImFormatConstants : int {
	}
	
	public enum ImInquireAndControlConstants : int {
	}
	
	public enum ImFileFormatConstants : int {
	}
	
	public enum ImLocationConstants : int {
	}
	
	public enum ImDataTypeConstants : int {
	}
	
	public enum ImCompressionTypeConstants : int {
	}
	
	public enum ImControlFlagConstants : int {
	}
	
	public enum ImConditionConstants : int {
	}
	
	public enum ImBayerPatternConstants : int {
	}
	
	public enum ImWhiteBalanceCoefficientsConstants : int {
	}
	
	public enum ImPropertyPagesConstants : int {
	}
	
	public enum ImParameterConstants : int {
	}
	
}
