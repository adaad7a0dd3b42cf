/*
 * Marks whether a WebSocket message payload is Binary (0) or Text (1), stored as an int. Implicit
 * conversions both ways let the constants be used as plain numbers. Two values are equal exactly
 * when their ints match.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// The kind of payload of a WebSocket message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KWebSocketDataType
    {
        private int m_value;

        /// <summary>
        /// Binary is 0, so a default value or a field left unset reads as Binary, not Text.
        /// </summary>
        public const int Binary = 0;
        public const int Text = 1;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KWebSocketDataType(int v)
        {
            m_value = v;
        }

        public static implicit operator KWebSocketDataType(int v)
        {
            return new KWebSocketDataType(v);
        }

        public static implicit operator int(KWebSocketDataType v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KWebSocketDataType && Equals((KWebSocketDataType)other);
        }

        public bool Equals(KWebSocketDataType other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KWebSocketDataType a, KWebSocketDataType b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KWebSocketDataType a, KWebSocketDataType b)
        {
            return a.m_value != b.m_value;
        }
    }
}
