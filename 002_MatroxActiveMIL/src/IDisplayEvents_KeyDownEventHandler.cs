/*
 * Matches IDisplayEvents.KeyDown; handlers may rewrite KeyCode by reference, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
