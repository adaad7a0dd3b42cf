namespace Valmerex.Zen
{
    /// <summary>
    /// Provides a thread-safe singleton that manages kApi lifetime.
    /// </summary>
    public partial class KApiLib : KAssemblyManager, System.IDisposable
    {
        /// <summary>
        /// Signature of a native allocation callback. It takes an opaque provider pointer, a byte
        /// size, a target pointer and an alignment, and returns a native status code.
        /// </summary>
        unsafe internal delegate int KAllocFx(void* provider, ulong size, void* mem, int alignment);
        /// <summary>
        /// Signature of the matching native free callback. It takes the same opaque provider
        /// pointer and the block to release.
        /// </summary>
        unsafe internal delegate int KFreeFx(void* provider, void* mem);

        /// <summary>
        /// Triggered when a message is logged.
        /// </summary>
        static public event KLogHandler MessageLogged
        {
            // Synchronized locks the type object, so concurrent adds and removes cannot lose a
            // handler when the delegate chain is combined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { gh = (KLogHandler)System.Delegate.Combine(gh, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { gh = (KLogHandler)System.Delegate.Remove(gh, value); }
        }

        /// <summary>
        /// Backing delegate for MessageLogged. It is null when no handlers are attached.
        /// </summary>
        private static KLogHandler gh;

        /// <summary>
        /// Triggered when an assert occurs.
        /// </summary>
        static public event KLogHandler OnAssert
        {
            // Uses the same type-level lock as MessageLogged, so changes to both events are
            // serialized against each other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { gi = (KLogHandler)System.Delegate.Combine(gi, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { gi = (KLogHandler)System.Delegate.Remove(gi, value); }
        }

        /// <summary>
        /// Backing delegate for OnAssert. It is null when no handlers are attached.
        /// </summary>
        private static KLogHandler gi;

        /// <summary>
        /// LeaksDetected contains the number of objects that are instantiated when kApi's resources are deallocated.
        /// Normally, this number should be zero.  This number will always be zero in a release build.
        /// Only a debug build of kApi will collect this information.
        /// </summary>
        unsafe static public long LeaksDetected { get { return *__imp_xkApiLib_leaksDetected; } }

        /// <summary><para>Access the core kApi singleton.</para></summary>
        /// <returns> The kApiLib instance, or null if it has not been constructed. </returns>
        static public KApiLib Instance { get { return m_instance; } }

        /// <summary><para> Constructs an instance of KApiLib if it does not exist, otherwise it returns a reference to the existing singleton. </para>
        /// <para>
        /// When the last kApi object is disposed, the singleton object also disposes itself.
        /// </para>
        /// <para> KApiLib implements <see href="http://en.wikipedia.org/wiki/Singleton_pattern">Singleton pattern</see>. </para>
        /// <para> This function is thread-safe. </para>
        /// <para>
        /// <see cref="Construct"/> simply increments the KApiLib reference count (See "kApiLib_Construct()")
        /// </para>
        /// </summary>
        public static KApiLib Construct()
        {
            // Every read and write of m_instance and m_refCount happens under m_lock, so Construct
            // and InternalDispose cannot interleave.
            System.Threading.Monitor.Enter(m_lock);
            try
            {
                // On first use, or after the count fell to zero and m_instance was cleared, a
                // fresh object is created. Its constructor is expected to set the initial count.
                if (m_instance == null)
                {
                    m_instance = new KApiLib();
                }
                else
                {
                    // Later callers share the same object and add one reference. For example,
                    // three Construct calls need three Dispose calls before teardown.
                    m_instance.m_refCount++;
                }
                return m_instance;
            }
            finally
            {
                // Released in finally so that a throwing constructor cannot leave m_lock held.
                System.Threading.Monitor.Exit(m_lock);
            }
        }

        /// <summary>Disposes singleton state.</summary>
        unsafe private void InternalDispose()
        {
            // Takes the same lock as Construct, so a concurrent Construct cannot pick up an
            // instance that is being torn down.
            System.Threading.Monitor.Enter(m_lock);
            try
            {
                // Only the final release tears down native state. Earlier Dispose calls just
                // decrement the count.
                if (--m_refCount == 0)
                {
                    // Teardown order is Unregister first, then Delete on m_assembly. After that
                    // the handle and m_instance are cleared, so the next Construct builds a new
                    // object.
                    Unregister();
                    Delete(m_assembly);
                    m_assembly = 0;
                    m_instance = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(m_lock);
            }
            // Keeps this object reachable until the native teardown above has returned.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// An internal object that facilitates object level locking during the invocation of kApi methods.
        /// </summary>
        static internal object m_lock = new object();
        /// <summary>
        /// Non-null only between the first Construct and the Dispose that brings the count to zero.
        /// </summary>
        static internal KApiLib m_instance = null;
        /// <summary>
        /// Holds callback state for the native allocation hook at static scope, so it lives as long
        /// as the type does.
        /// </summary>
        static internal Valmerex.Zen.Utils.Internal.KCallbackState m_AllocContext;
        /// <summary>
        /// Holds callback state for the native free hook, kept alongside the allocation state.
        /// </summary>
        static internal Valmerex.Zen.Utils.Internal.KCallbackState m_FreeContext;

        /// <summary>
        /// Triggers the <see cref="Valmerex.Zen.KApiLib.MessageLogged"/> event.
        /// </summary>
        static internal void OnMessageLogged(string arg) { var handler = gh; if (handler != null) handler(arg); }

        /// <summary>
        /// Triggers the <see cref="Valmerex.Zen.KApiLib.OnAssert"/> event.
        /// </summary>
        static internal void OnAssertHandler(string arg) { var handler = gi; if (handler != null) handler(arg); }

        /// <summary>
        /// Implements <see cref="System.IDisposable.Dispose()"/>.
        /// Prefer the using() statement over IDisposable methods.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Native teardown runs only on an explicit Dispose. A call with disposing false does
            // nothing here.
            if (disposing)
                this.InternalDispose();
        }

        /// <summary>
        /// For IDisposable.
        /// </summary>
        public void Dispose()
        {
            // Each Dispose call releases one reference. Calling it twice on the same object drops
            // two references.
            Dispose(true);
            // The finalizer is suppressed because the disposing path has already released this
            // reference.
            System.GC.SuppressFinalize(this);
            // Keeps the object reachable until both calls above have finished.
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Provides the kValue&lt;T&gt;.Type property.
    /// </summary>
    public partial struct KValue
    {
        /// <summary>
        /// Returns the KType of the value's underlying C++ class.
        /// </summary>
        unsafe static public KType KTypeId { get { return new KType((long)*__imp_xxkValue_type); } }
    }
}

namespace Valmerex.Zen
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KApiLib
    {
        internal static unsafe long* __imp_xkApiLib_leaksDetected = (long*)Module1.Export("xkApiLib_leaksDetected");
    }
}

namespace Valmerex.Zen
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial struct KValue
    {
        internal static unsafe void** __imp_xxkValue_type = (void**)Module1.Export("xxkValue_type");
    }
}
