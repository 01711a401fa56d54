/*
 * Declares an IUnknown-based COM interface, not reachable through IDispatch, whose OnEvent
 * receives an event object, an integer event type and an untyped user pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[Guid("1FCA8841-EB6B-11D1-9A2D-00A024D24BF2")]
[InterfaceType(1)]
[ComConversionLoss]
[TypeLibType(16)]
[ComImport]
public interface IEventHandler
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void OnEvent([In][MarshalAs(UnmanagedType.IUnknown)] object EventObjectPtr, [In] int EventType, [In] IntPtr UserVarPtr);

	/// <summary>
	/// GetDebugInfo hands back an ANSI string and a raw pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void GetDebugInfo([MarshalAs(UnmanagedType.LPStr)] out string OwnerClassNamePtr, out IntPtr OwnerClassPtr);
}
