/*
 * Holds a file-open mode as an int whose named constants are separate bits: Read is 1, Write is 2
 * and Update is 4. They can be combined with |, so Read | Write gives 3. Implicit int conversions
 * both ways and an int-only equality make it behave like the number it stores.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// How a file is opened; the values are bit flags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KFileMode
    {
        private int m_value;

        /// <summary>
        /// Equality compares the whole int, so a mode of 3 is not equal to FileMode_Read; test a
        /// single flag with (mode &amp; FileMode_Read) != 0.
        /// </summary>
        public const int FileMode_Read = 1;
        public const int FileMode_Write = 2;
        public const int FileMode_Update = 4;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KFileMode(int v)
        {
            m_value = v;
        }

        public static implicit operator KFileMode(int v)
        {
            return new KFileMode(v);
        }

        public static implicit operator int(KFileMode v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KFileMode && Equals((KFileMode)other);
        }

        public bool Equals(KFileMode other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KFileMode a, KFileMode b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KFileMode a, KFileMode b)
        {
            return a.m_value != b.m_value;
        }
    }
}
