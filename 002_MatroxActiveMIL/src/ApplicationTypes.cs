using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL {
	// Types that the application's interfaces name; used as types only.
	/// <summary>
	/// One entry of AvailableSystems.
	/// </summary>
	[ComImport]
	[Guid("93972614-be53-43b0-bb75-c62e6726c129")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface AvailableSystem {
	}
	/// <summary>
	/// The coclass interface of the available-systems collection.
	/// </summary>
	[ComImport]
	[Guid("424C51E1-0E85-11D1-99D6-00A024D24BF2")]
	public interface AvailableSystems : IAvailableSystems {
	}
	/// <summary>
	/// The coclass interface of the application timer.
	/// </summary>
	[ComImport]
	[Guid("424C51EB-0E85-11D1-99D6-00A024D24BF2")]
	public interface ApplicationTimer : IApplicationTimer {
	}
	/// <summary>
	/// Events of the application threads.
	/// </summary>
	[ComImport]
	[Guid("00067f12-4535-435b-a83a-6ec109f9e4ce")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IThreadEvents {
	}

	public enum AppInquireAndControlConstants : int {
	}
	
	public enum AppPropertyPagesConstants : int {
		
		appAllPropertyPages = 16777215,
	}
	
	public enum AppControlThreadTypeConstants : int {
	}
	
	public enum AppControlThreadValueConstants : int {
	}
	
	public enum AppSynchronizationConstants : int {
	}
	
	public enum AVIFileFormatConstants : int {
	}
	
	public enum AVIOpenOperationConstants : int {
	}
	
}
