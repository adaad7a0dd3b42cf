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
        /// The native type of the value, for containers of K32s (or int) items.
        /// </summary>
        public static unsafe KType KTypeId
        {
            get { return new KType(new System.IntPtr(*((long*)(Utils.Internal.Module1.__imp_xxk32s_type)))); }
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
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxk32s_type = (void**)-1;
    }
}
