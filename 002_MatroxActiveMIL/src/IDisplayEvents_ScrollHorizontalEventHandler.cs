/*
 * Delegate matching IDisplayEvents.ScrollHorizontal's range, value and enabled arguments; hidden
 * from COM.
 */
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL;

[ComVisible(false)]
public delegate void IDisplayEvents_ScrollHorizontalEventHandler(int MinValue, int MaxValue, int Value, int LargeChangeValue, bool Enabled);
