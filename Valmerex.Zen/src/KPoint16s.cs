using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// A point with 16-bit signed coordinates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KPoint16s
    {
        public short X;
        public short Y;
    }
}
