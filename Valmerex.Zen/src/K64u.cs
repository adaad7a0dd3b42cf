/*
 * Keeps a ulong in a distinct type. Any ulong converts to it implicitly, while reading the value
 * back takes an explicit cast.
 */
namespace Valmerex.Zen
{
    /// <summary>
    /// A native unsigned 64-bit integer.
    /// </summary>
    public struct K64u
    {
        private ulong m_value;

        public K64u(ulong value)
        {
            m_value = value;
        }

        public static implicit operator K64u(ulong value)
        {
            return new K64u(value);
        }

        public static explicit operator ulong(K64u value)
        {
            return value.m_value;
        }
    }
}
