/*
 * Wraps a native lock handle. A wrapper comes either from the native constructor or from an
 * existing handle, Enter and Exit forward to the native lock calls, and every status goes through
 * KInternalUtils.Check so failures surface as exceptions. Callers must bracket a critical section
 * with an Enter and a matching Exit, usually in try/finally so that an exception between them does
 * not skip the Exit.
 */
namespace Valmerex.Zen.Threads {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Threads;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    /// <summary>
    /// Wraps a native lock. Each Enter must be paired with an Exit on the same lock; failures
    /// throw.
    /// </summary>
    public class KLock : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkLock_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }
        
        /// <summary>
        /// Adopts an existing native lock with manual ref style; no native construct call is made.
        /// </summary>
        public KLock(IntPtr handle) : 
                base(handle, KRefStyle.Manual) {
        }
        
        public unsafe KLock() : 
                base(KRefStyle.Manual) {
            IntPtr handle;
            // IntPtr.Zero is passed as the allocator argument, and Handle is assigned only after
            // Check succeeds, so a failed construct throws and leaves Handle unset.
            KInternalUtils.Check(Module1.kLock_Construct(&handle, IntPtr.Zero));
            Handle = handle;
        }
        
        /// <summary>
        /// The timeout is converted to an unsigned 64-bit value and passed to the native timed
        /// enter.
        /// </summary>
        public unsafe void Enter(K64u timeout) {
            ulong timeout_native = ((ulong)(timeout));
            // A status that Check rejects throws here, and GC.KeepAlive is then skipped, which
            // matters little because the native call has already returned.
            KInternalUtils.Check(Module1.kLock_EnterEx(this.Handle, timeout_native));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Waits with no timeout, using the native plain enter.
        /// </summary>
        public unsafe void Enter() {
            // Unlike Enter(K64u), no timeout is sent, so the managed side puts no time limit on
            // this wait.
            KInternalUtils.Check(Module1.kLock_Enter(this.Handle));
            GC.KeepAlive(this);
        }
        
        public unsafe void Exit() {
            // Exit must use the same handle that Enter used; a failing exit throws through Check
            // like the other calls.
            KInternalUtils.Check(Module1.kLock_Exit(this.Handle));
            GC.KeepAlive(this);
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kLock_Enter(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kLock_EnterEx(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kLock_Exit(IntPtr self);
        internal static unsafe void** __imp_xxkLock_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kLock_Construct(IntPtr* lockObject, IntPtr allocator);
    }
}
