/*
 * Matches IDisplayEvents.KeyPress; handlers may rewrite KeyAscii by reference, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_KeyPressEventHandler(ref short KeyAscii);
