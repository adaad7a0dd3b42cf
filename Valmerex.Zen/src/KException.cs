using System;

namespace Valmerex.Zen
{
    /// <summary>
    /// Thrown when a native call returns a failing status.
    /// </summary>
    public class KException : Exception
    {
        public KException(int status)
            : base("Native call failed with status " + status + ".")
        {
            Status = status;
        }

        /// <summary>
        /// The native status code.
        /// </summary>
        public int Status { get; private set; }
    }
}
