using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// A version number packed in 32 bits: major, minor, release and build, one byte each from the
    /// highest.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct KVersion
    {
        private uint m_value;

        public KVersion(uint value)
        {
            m_value = value;
        }

        public static explicit operator KVersion(uint value)
        {
            return new KVersion(value);
        }

        public static explicit operator uint(KVersion version)
        {
            return version.m_value;
        }
    }
}
