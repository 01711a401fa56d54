/*
 * Delegate matching IDisplayEvents.Zoom with both factors; ComVisible(false) hides it from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_ZoomEventHandler(int XFactor, int YFactor);
