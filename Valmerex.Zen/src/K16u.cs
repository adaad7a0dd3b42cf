/*
 * Holds a ushort in a distinct type. A ushort converts to it implicitly, but getting the number
 * back needs an explicit cast.
 */
namespace Valmerex.Zen
{
    /// <summary>
    /// A native unsigned 16-bit integer.
    /// </summary>
    public struct K16u
    {
        private ushort m_value;

        public K16u(ushort value)
        {
            m_value = value;
        }

        public static implicit operator K16u(ushort value)
        {
            return new K16u(value);
        }

        public static explicit operator ushort(K16u value)
        {
            return value.m_value;
        }
    }
}
