/*
 * Reserves a 480-byte block in sequential layout; the Size setting pads it beyond the single
 * 8-byte long field.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 480)]
internal struct kTypeClass
{
    private long storage;
}
