/*
 * Gives an int pixel-format code its own type, with the same memory as one int because the layout
 * is sequential and there is one field. An int converts to it implicitly and back again, so
 * callers can pass plain numbers. Two formats are equal exactly when their ints are equal.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Data
{
    /// <summary>
    /// The format of an image pixel.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KPixelFormat
    {
        private int m_value;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KPixelFormat(int v)
        {
            m_value = v;
        }

        public static implicit operator KPixelFormat(int v)
        {
            return new KPixelFormat(v);
        }

        public static implicit operator int(KPixelFormat v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            // The hash is the stored int, so two equal formats always hash the same, which keeps
            // dictionary lookups consistent with Equals.
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KPixelFormat && Equals((KPixelFormat)other);
        }

        public bool Equals(KPixelFormat other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KPixelFormat a, KPixelFormat b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KPixelFormat a, KPixelFormat b)
        {
            return a.m_value != b.m_value;
        }
    }
}
