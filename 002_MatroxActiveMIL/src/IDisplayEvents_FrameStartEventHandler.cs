/*
 * Delegate matching IDisplayEvents.FrameStart; ComVisible(false) hides it from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_FrameStartEventHandler();
