/*
 * Delegate matching IDisplayEvents.Click; ComVisible(false) keeps it hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_ClickEventHandler();
