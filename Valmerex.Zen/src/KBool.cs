/*
 * Wraps a native int boolean. Converting to bool tests for non-zero, so 2 and -1 are both true,
 * while converting from bool stores exactly 1 or 0.
 */
namespace Valmerex.Zen
{
    /// <summary>
    /// A native boolean: zero is false, anything else true.
    /// </summary>
    public struct KBool
    {
        private int m_value;

        public KBool(int value)
        {
            m_value = value;
        }

        public static implicit operator bool(KBool value)
        {
            return value.m_value != 0;
        }

        public static implicit operator KBool(bool value)
        {
            return new KBool(value ? 1 : 0);
        }

        /// <summary>
        /// Keeps any int as given, so (int)(KBool)5 returns 5 rather than 1, even though it
        /// converts to true.
        /// </summary>
        public static explicit operator KBool(int value)
        {
            return new KBool(value);
        }

        public static explicit operator int(KBool value)
        {
            return value.m_value;
        }
    }
}
