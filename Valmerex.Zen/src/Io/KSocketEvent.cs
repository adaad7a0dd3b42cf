/*
 * Holds a set of socket events as an int bit mask: None 0, Read 1, Write 2 and Error 4. The
 * constants can be joined with |, so Read | Error gives 5. Conversions to and from int are
 * implicit, and equality and hashing use the whole mask.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// Socket events to wait for; the values are bit flags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KSocketEvent
    {
        private int m_value;

        /// <summary>
        /// None is 0, so a default value means no events. Because == compares the whole mask, check
        /// one event with (events &amp; Read) != 0 rather than events == Read.
        /// </summary>
        public const int None = 0;
        public const int Read = 1;
        public const int Write = 2;
        public const int Error = 4;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KSocketEvent(int v)
        {
            m_value = v;
        }

        public static implicit operator KSocketEvent(int v)
        {
            return new KSocketEvent(v);
        }

        public static implicit operator int(KSocketEvent v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KSocketEvent && Equals((KSocketEvent)other);
        }

        public bool Equals(KSocketEvent other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KSocketEvent a, KSocketEvent b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KSocketEvent a, KSocketEvent b)
        {
            return a.m_value != b.m_value;
        }
    }
}
