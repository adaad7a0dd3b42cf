/*
 * Reserves 16 bytes in sequential layout; the Size setting pads it beyond its single private
 * 4-byte int field.
 */
using System.Runtime.InteropServices;
using System.Security;

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct kWindow32u
{
    private int storage;
}
