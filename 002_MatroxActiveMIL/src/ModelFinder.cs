using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.ModelFinder;

/// <summary>
/// Dual interface of the model finder control. Preprocess must run before Find; Find fills
/// Results.
/// </summary>
[TypeLibType(4176)]
[Guid("d4dad86b-7dfa-4e2d-b8f5-354e9f685fe5")]
[ComImport]
public interface IModelFinderControl
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Preprocess();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Find();

	Results Results
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
}

/// <summary>
/// The results of the last Find. Item counts from 1.
/// </summary>
[TypeLibType(4160)]
[DefaultMember("Item")]
[Guid("5d823720-a1a0-406b-984c-5ad4ebbfb64d")]
[ComImport]
public interface Results
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Result Item([In] int Index);
}

/// <summary>
/// One occurrence found. Draw renders it through the graphic context it is handed.
/// </summary>
[TypeLibType(4160)]
[Guid("f436fe41-8cd8-4673-afb4-d582d793c42b")]
[ComImport]
public interface Result
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void Draw([In] [MarshalAs(UnmanagedType.IDispatch)] object GraphicContext, [In] ModDrawOperationConstants Operation);
}

public enum ModDrawOperationConstants : int
{
	ModDrawBox = 1,
}
