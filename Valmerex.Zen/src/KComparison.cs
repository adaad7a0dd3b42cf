/*
 * Names six comparison kinds as consecutive ints from Equal (0) to GreaterEqual (5), held in a
 * type that converts implicitly to and from int. Equality, the operators and the hash all use the
 * stored number, so a KComparison and its constant compare equal after conversion.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
    /// <summary>
    /// How two values are compared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KComparison
    {
        private int m_value;

        /// <summary>
        /// Equal is 0, so a default KComparison, or a field that was never set, means Equal.
        /// </summary>
        public const int Equal = 0;
        public const int NotEqual = 1;
        public const int Less = 2;
        public const int LessEqual = 3;
        public const int Greater = 4;
        public const int GreaterEqual = 5;


        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public KComparison(int v)
        {
            m_value = v;
        }

        public static implicit operator KComparison(int v)
        {
            return new KComparison(v);
        }

        public static implicit operator int(KComparison v)
        {
            return v.m_value;
        }

        public override int GetHashCode()
        {
            return m_value;
        }

        public override bool Equals(object other)
        {
            return other is KComparison && Equals((KComparison)other);
        }

        public bool Equals(KComparison other)
        {
            return m_value == other.m_value;
        }

        public static bool operator ==(KComparison a, KComparison b)
        {
            return a.m_value == b.m_value;
        }

        public static bool operator !=(KComparison a, KComparison b)
        {
            return a.m_value != b.m_value;
        }
    }
}
