using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// A point with 64-bit floating-point coordinates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KPoint64f
    {
        public double X;
        public double Y;
    }
}
