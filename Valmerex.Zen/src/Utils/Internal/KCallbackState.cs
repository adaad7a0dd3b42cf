using System;
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Utils.Internal
{
    /// <summary>
    /// Keeps a managed callback reachable, and pinned for native code, while native code may call it.
    /// </summary>
    public class KCallbackState
    {
        private readonly Delegate m_callback;
        private GCHandle m_handle;

        public KCallbackState(Delegate callback)
        {
            m_callback = callback;
            m_handle = GCHandle.Alloc(callback);
        }

        /// <summary>
        /// The native function pointer of the callback.
        /// </summary>
        public IntPtr Function
        {
            get { return Marshal.GetFunctionPointerForDelegate(m_callback); }
        }

        /// <summary>
        /// Lets the callback be collected again.
        /// </summary>
        public void Free()
        {
            if (m_handle.IsAllocated)
            {
                m_handle.Free();
            }
        }
    }
}
