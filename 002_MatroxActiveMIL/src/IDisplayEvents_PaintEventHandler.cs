/*
 * Delegate matching IDisplayEvents.Paint, receiving the int hDC; hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_PaintEventHandler(int hDC);
