/*
 * Names the kind of a socket with an int, Tcp 1 or Udp 2, in a type that converts implicitly to
 * and from int. Equality and the hash come from the stored int alone.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// The kind of a socket: stream (TCP) or datagram (UDP).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KSocketType
    {
        private int m_value;

        /// <summary>
        /// Neither constant is 0, so a default KSocketType matches neither Tcp nor Udp.
        /// </summary>
        public const int Tcp = 1;
        public const int Udp = 2;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KSocketType(int v)
        {
            m_value = v;
        }

        public static implicit operator KSocketType(int v)
        {
            return new KSocketType(v);
        }

        public static implicit operator int(KSocketType v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KSocketType && Equals((KSocketType)other);
        }

        public bool Equals(KSocketType other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KSocketType a, KSocketType b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KSocketType a, KSocketType b)
        {
            return a.m_value != b.m_value;
        }
    }
}
