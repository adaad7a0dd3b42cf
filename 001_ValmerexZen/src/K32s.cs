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
