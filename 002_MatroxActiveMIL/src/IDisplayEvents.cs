/*
 * Describes a dispatch-only callback interface covering frame start, scrolling, zoom, painting,
 * mouse and keyboard input. Every method is marked PreserveSig, so calls are made without
 * HRESULT-to-exception translation. Each method has a matching IDisplayEvents_*EventHandler
 * delegate in this namespace with an identical signature, which .NET code can subscribe with.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[TypeLibType(4096)]
[InterfaceType(2)]
[Guid("45BC0BC5-A6C5-11D0-BDD1-00608CC9F9FB")]
[ComImport]
public interface IDisplayEvents
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(1)]
	void FrameStart();

	/// <summary>
	/// The first four ints form a scrollbar-style range: minimum, maximum, current value and
	/// large-change step, followed by an enabled flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(2)]
	void ScrollHorizontal(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(3)]
	void ScrollVertical(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(4)]
	void Zoom(int XFactor, int YFactor);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	[PreserveSig]
	void Paint(int hDC);

	/// <summary>
	/// Mouse events pass the button and shift state as shorts and the pointer position as x and y.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(-606)]
	void MouseMove(short Button, short Shift, int x, int y);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(-600)]
	[PreserveSig]
	void Click();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(-601)]
	[PreserveSig]
	void DblClick();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(-605)]
	void MouseDown(short Button, short Shift, int x, int y);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(-607)]
	void MouseUp(short Button, short Shift, int x, int y);

	/// <summary>
	/// KeyCode is passed by reference, so a handler can overwrite it and the new value travels back
	/// to the caller, while Shift is input only.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(-602)]
	[PreserveSig]
	void KeyDown(ref short KeyCode, short Shift);

	/// <summary>
	/// KeyAscii is likewise by reference, so a handler's change to it is returned.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(-603)]
	[PreserveSig]
	void KeyPress(ref short KeyAscii);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[PreserveSig]
	[DispId(-604)]
	void KeyUp(ref short KeyCode, short Shift);
}
