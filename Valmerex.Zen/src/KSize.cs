/*
 * Holds a ulong as a distinct unsigned size. It is made with the constructor and read back with an
 * explicit cast to ulong.
 */
namespace Valmerex.Zen
{
    /// <summary>
    /// A native unsigned size.
    /// </summary>
    public struct KSize
    {
        private ulong m_value;

        public KSize(ulong value)
        {
            m_value = value;
        }

        public static explicit operator ulong(KSize size)
        {
            return size.m_value;
        }
    }
}
