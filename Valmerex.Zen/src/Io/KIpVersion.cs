/*
 * Stores an IP version number as an int in a type of its own, converting implicitly to and from
 * int. Only Ipv4 (1) has a name, and equality and hashing use the plain number.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// The version of an IP address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KIpVersion
    {
        private int m_value;

        /// <summary>
        /// A default KIpVersion holds 0, which matches no named constant, so a field left unset
        /// does not compare equal to Ipv4.
        /// </summary>
        public const int Ipv4 = 1;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KIpVersion(int v)
        {
            m_value = v;
        }

        public static implicit operator KIpVersion(int v)
        {
            return new KIpVersion(v);
        }

        public static implicit operator int(KIpVersion v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KIpVersion && Equals((KIpVersion)other);
        }

        public bool Equals(KIpVersion other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KIpVersion a, KIpVersion b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KIpVersion a, KIpVersion b)
        {
            return a.m_value != b.m_value;
        }
    }
}
