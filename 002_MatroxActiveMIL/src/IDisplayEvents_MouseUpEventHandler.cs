/*
 * Delegate matching IDisplayEvents.MouseUp, with button, shift and position; hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_MouseUpEventHandler(short Button, short Shift, int x, int y);
