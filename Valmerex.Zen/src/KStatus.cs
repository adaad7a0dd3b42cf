namespace Valmerex.Zen
{
    /// <summary>
    /// A native status code: 1 is success, a negative value is a failure.
    /// </summary>
    public struct KStatus
    {
        private int m_value;

        public KStatus(int value)
        {
            m_value = value;
        }

        public int Value
        {
            get { return m_value; }
        }
    }
}
