/*
 * Carries an HTTP status code as an int in its own type, with named constants for 200, 400, 404
 * and 500. Any int converts to it implicitly and back, and two statuses are equal only when their
 * codes are equal.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// An HTTP response status code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KHttpStatus
    {
        private int m_value;

        public const int Ok = 200;
        public const int BadRequest = 400;
        public const int NotFound = 404;
        public const int InternalServerError = 500;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KHttpStatus(int v)
        {
            m_value = v;
        }

        /// <summary>
        /// There is no range check, so a code without a named constant, such as 302, is stored and
        /// returned unchanged.
        /// </summary>
        public static implicit operator KHttpStatus(int v)
        {
            return new KHttpStatus(v);
        }

        public static implicit operator int(KHttpStatus v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KHttpStatus && Equals((KHttpStatus)other);
        }

        public bool Equals(KHttpStatus other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KHttpStatus a, KHttpStatus b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KHttpStatus a, KHttpStatus b)
        {
            return a.m_value != b.m_value;
        }
    }
}
