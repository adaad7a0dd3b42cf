/*
 * Wraps a single int as a distinct colour-filter-array type, laid out sequentially so it takes the
 * same memory as one int. Implicit conversions in both directions let it stand wherever an int is
 * expected. Equality, the == and != operators and the hash all compare only that int.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Data
{
    /// <summary>
    /// The colour filter array of an image sensor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KCfa
    {
        private int m_value;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KCfa(int v)
        {
            m_value = v;
        }

        public static implicit operator KCfa(int v)
        {
            return new KCfa(v);
        }

        public static implicit operator int(KCfa v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            // Any boxed value of another type, including a boxed int with the same number,
            // compares unequal.
            return other is KCfa && Equals((KCfa)other);
        }

        public bool Equals(KCfa other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KCfa a, KCfa b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KCfa a, KCfa b)
        {
            return a.m_value != b.m_value;
        }
    }
}
