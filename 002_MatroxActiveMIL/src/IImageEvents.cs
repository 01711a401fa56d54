using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

/// <summary>
/// Event source of the image control. ContentModified reports the kind and the region of a change
/// to the pixels; the control raises it only while ContentModifiedEvent is on.
/// </summary>
[TypeLibType(4096)]
[InterfaceType(2)]
[Guid("45e1fa79-d210-40f2-8277-72bab8a8bee0")]
[ComImport]
public interface IImageEvents
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(1)]
	void ContentModified(int ModificationType, int OffsetX, int OffsetY, int SizeX, int SizeY);
}
