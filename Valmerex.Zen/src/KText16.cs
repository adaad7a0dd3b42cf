/*
 * Reads a fixed 16-byte native buffer as text. ToString decodes UTF-8 up to the first zero byte or
 * the end of the buffer, and the explicit string conversion goes through it.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// A native null-terminated text of at most 16 bytes, stored in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public unsafe struct KText16
    {
        private fixed byte m_chars[16];

        public override string ToString()
        {
            fixed (byte* chars = m_chars)
            {
                int length = 0;
                // The bound of 16 stops the scan when no zero byte is present, so all 16 bytes are
                // decoded; a zero at byte 0 gives length 0.
                while (length < 16 && chars[length] != 0)
                {
                    length++;
                }
                return System.Text.Encoding.UTF8.GetString(chars, length);
            }
        }

        public static explicit operator string(KText16 text)
        {
            return text.ToString();
        }
    }
}
