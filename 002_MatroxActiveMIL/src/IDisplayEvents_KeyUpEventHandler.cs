/*
 * Matches IDisplayEvents.KeyUp; handlers may rewrite KeyCode by reference, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
