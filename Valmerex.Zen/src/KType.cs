using System;

namespace Valmerex.Zen
{
    /// <summary>
    /// Wraps the pointer to a native type record. Two KType values are equal when they point to
    /// the same record.
    /// </summary>
    public class KType
    {
        private readonly IntPtr m_handle;

        public KType(IntPtr handle)
        {
            m_handle = handle;
        }

        public KType(long handle)
        {
            m_handle = new IntPtr(handle);
        }

        public unsafe KType(void* handle)
        {
            m_handle = new IntPtr(handle);
        }

        /// <summary>
        /// The address of the native type record.
        /// </summary>
        public IntPtr Handle
        {
            get { return m_handle; }
        }

        public static KType FromIntPtr(IntPtr handle)
        {
            return new KType(handle);
        }

        public static explicit operator KType(IntPtr handle)
        {
            return new KType(handle);
        }

        public override bool Equals(object other)
        {
            KType type = other as KType;
            return !ReferenceEquals(type, null) && type.m_handle == m_handle;
        }

        public override int GetHashCode()
        {
            return m_handle.GetHashCode();
        }

        public static bool operator ==(KType a, KType b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(KType a, KType b)
        {
            return !(a == b);
        }
    }
}
