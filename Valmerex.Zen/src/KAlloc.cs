using System;

namespace Valmerex.Zen
{
    /// <summary>
    /// Base of the memory allocators.
    /// </summary>
    public abstract class KAlloc : KObject
    {
        protected KAlloc()
        {
        }
    }
}
