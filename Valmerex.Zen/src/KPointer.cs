namespace Valmerex.Zen
{
    /// <summary>
    /// A native pointer value.
    /// </summary>
    public unsafe struct KPointer
    {
        private void* m_value;

        public KPointer(void* value)
        {
            m_value = value;
        }

        public void* Value
        {
            get { return m_value; }
        }

        /// <summary>
        /// The pointer, in the form that native calls take.
        /// </summary>
        public static void* op_Explicit(KPointer pointer)
        {
            return pointer.m_value;
        }
    }
}
