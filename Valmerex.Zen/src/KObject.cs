using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen
{
    /// <summary>
    /// Base of every wrapper of a native object. The wrapper holds the native handle and, when its
    /// reference style says that it owns the object, destroys it on Dispose.
    /// </summary>
    public abstract class KObject : IDisposable
    {
        private KRefStyle? m_refStyle;

        /// <summary>
        /// The style given at construction, or by ToObject; null means InternalDefaultRefStyle.
        /// </summary>
        internal KRefStyle? RefStyle
        {
            get { return m_refStyle; }
            set { m_refStyle = value; }
        }

        /// <summary>
        /// The native handle of the wrapped object.
        /// </summary>
        public IntPtr Handle { get; protected set; }

        /// <summary>
        /// The reference style that a subclass uses when none is given.
        /// </summary>
        protected abstract KRefStyle InternalDefaultRefStyle { get; }

        protected KObject()
        {
        }

        protected KObject(KRefStyle refStyle)
        {
            m_refStyle = refStyle;
        }

        protected KObject(IntPtr handle)
        {
            Handle = handle;
        }

        protected KObject(IntPtr handle, KRefStyle refStyle)
        {
            Handle = handle;
            m_refStyle = refStyle;
        }

        /// <summary>
        /// Called before the native object is released.
        /// </summary>
        protected virtual void OnDisposing()
        {
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it.
        /// </summary>
        public void Dispose()
        {
            OnDisposing();
            if (Handle != IntPtr.Zero && KInternalUtils.IsOwning(m_refStyle ?? InternalDefaultRefStyle))
            {
                KInternalUtils.Check(Module1.kObject_Destroy(Handle));
            }
            Handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kObject_Destroy(IntPtr self);
    }
}
