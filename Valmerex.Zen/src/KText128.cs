/*
 * Stores a 128-byte text buffer inline. ToString, or a cast to string, decodes the bytes before
 * the first zero as UTF-8.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// A native null-terminated text of at most 128 bytes, stored in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public unsafe struct KText128
    {
        private fixed byte m_chars[128];

        public override string ToString()
        {
            fixed (byte* chars = m_chars)
            {
                int length = 0;
                // Stops at 128 when no zero byte is present, so a full buffer decodes all 128
                // bytes; a zero first byte gives a length of 0.
                while (length < 128 && chars[length] != 0)
                {
                    length++;
                }
                return System.Text.Encoding.UTF8.GetString(chars, length);
            }
        }

        public static explicit operator string(KText128 text)
        {
            return text.ToString();
        }
    }
}
