/*
 * Keeps a long as a distinct signed size. It is built only through the constructor and read back
 * with an explicit cast to long.
 */
namespace Valmerex.Zen
{
    /// <summary>
    /// A native signed size.
    /// </summary>
    public struct KSSize
    {
        private long m_value;

        public KSSize(long value)
        {
            m_value = value;
        }

        public static explicit operator long(KSSize size)
        {
            return size.m_value;
        }
    }
}
