using System;

namespace Valmerex.Zen
{
    /// <summary>
    /// Base of the hash algorithms.
    /// </summary>
    public abstract class KHash : KObject
    {
        protected KHash()
        {
        }
    }
}
