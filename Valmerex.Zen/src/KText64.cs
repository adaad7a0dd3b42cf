/*
 * Reads a fixed 64-byte native buffer as text. ToString counts bytes up to the first zero or the
 * 64-byte end, decodes that many as UTF-8, and the explicit string conversion returns the result.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// A native null-terminated text of at most 64 bytes, stored in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    public unsafe struct KText64
    {
        private fixed byte m_chars[64];

        public override string ToString()
        {
            fixed (byte* chars = m_chars)
            {
                int length = 0;
                // Example: bytes 41 42 00 followed by anything give length 2, so only the first
                // two bytes are decoded and the rest of the buffer is ignored.
                while (length < 64 && chars[length] != 0)
                {
                    length++;
                }
                return System.Text.Encoding.UTF8.GetString(chars, length);
            }
        }

        public static explicit operator string(KText64 text)
        {
            return text.ToString();
        }
    }
}
