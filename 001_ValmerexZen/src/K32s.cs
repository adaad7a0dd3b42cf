namespace Valmerex.Zen
{
    /// <summary>
    /// A native signed 32-bit integer.
    /// </summary>
    public struct K32s
    {
        private int m_value;

        public K32s(int value)
        {
            m_value = value;
        }

        /// <summary>
        /// The native type of the value, for container items.
        /// </summary>
        public static KType KTypeId
        {
            get { return Valmerex.Zen.Utils.Internal.Module1.k32s_type; }
        }

        public static implicit operator K32s(int value)
        {
            return new K32s(value);
        }

        public static explicit operator int(K32s value)
        {
            return value.m_value;
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    unsafe partial class Module1
    {
        internal static KType k32s_type;
    }
}
