/*
 * Reads a fixed 256-byte native buffer as text. ToString decodes UTF-8 up to the first zero byte
 * or the end of the buffer, and the explicit string conversion calls it.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// A native null-terminated text of at most 256 bytes, stored in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 256)]
    public unsafe struct KText256
    {
        private fixed byte m_chars[256];

        public override string ToString()
        {
            // fixed pins the buffer so the pointer stays valid while the length scan and GetString
            // read it; with no zero byte, all 256 bytes are decoded.
            fixed (byte* chars = m_chars)
            {
                int length = 0;
                while (length < 256 && chars[length] != 0)
                {
                    length++;
                }
                return System.Text.Encoding.UTF8.GetString(chars, length);
            }
        }

        public static explicit operator string(KText256 text)
        {
            return text.ToString();
        }
    }
}
