/*
 * Names the origin of a stream seek with an int: Begin 0, Current 1, End 2. The implicit
 * conversion from int lets a constant be assigned directly, as in KSeekOrigin o = KSeekOrigin.End,
 * and equality compares the stored int.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// The point in a stream from which a seek offset counts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KSeekOrigin
    {
        private int m_value;

        /// <summary>
        /// Begin is 0, so default(KSeekOrigin) and an unset field both mean Begin.
        /// </summary>
        public const int Begin = 0;
        public const int Current = 1;
        public const int End = 2;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KSeekOrigin(int v)
        {
            m_value = v;
        }

        public static implicit operator KSeekOrigin(int v)
        {
            return new KSeekOrigin(v);
        }

        public static implicit operator int(KSeekOrigin v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KSeekOrigin && Equals((KSeekOrigin)other);
        }

        public bool Equals(KSeekOrigin other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KSeekOrigin a, KSeekOrigin b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KSeekOrigin a, KSeekOrigin b)
        {
            return a.m_value != b.m_value;
        }
    }
}
