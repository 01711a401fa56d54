/*
 * Delegate matching IDisplayEvents.ScrollVertical's range, value and enabled arguments; hidden
 * from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_ScrollVerticalEventHandler(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);
