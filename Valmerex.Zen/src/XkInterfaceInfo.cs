/*
 * Reserves 32 bytes in sequential layout; the Size setting pads it beyond its single private long
 * field.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct xkInterfaceInfo
{
    private long storage;
}
