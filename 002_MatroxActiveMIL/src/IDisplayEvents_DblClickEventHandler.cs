using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

/// <summary>
/// Raised when the control fires DblClick.
/// </summary>
[TypeLibType(16)]
[ComVisible(false)]
public delegate void IDisplayEvents_DblClickEventHandler();
