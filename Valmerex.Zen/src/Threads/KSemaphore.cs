/*
 * Wraps a native counting semaphore. Post and Wait forward to native calls on the handle. A failed
 * Post throws through Check, and Wait turns the native status into a bool: a timeout gives false
 * and any other failure throws. A semaphore made here starts with a count of zero, so a Wait can
 * succeed only after a Post.
 */
namespace Valmerex.Zen.Threads {
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Threads;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    /// <summary>
    /// Wraps a native semaphore. Wait reports a timeout as false rather than throwing.
    /// </summary>
    public class KSemaphore : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkSemaphore_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }
        
        /// <summary>
        /// Adopts an existing native semaphore with manual ref style; its count is whatever the
        /// native object already holds.
        /// </summary>
        public KSemaphore(IntPtr handle) : 
                base(handle, KRefStyle.Manual) {
        }
        
        /// <summary>
        /// Makes a semaphore whose count starts at zero.
        /// </summary>
        public unsafe KSemaphore() : 
                base(KRefStyle.Manual) {
            IntPtr handle;
            // The allocator is IntPtr.Zero, and Handle is assigned only after Check passes.
            KInternalUtils.Check(Module1.kSemaphore_Construct(&handle, 0, IntPtr.Zero));
            Handle = handle;
        }
        
        public unsafe void Post() {
            // A failed post throws through Check and is never silently ignored.
            KInternalUtils.Check(Module1.kSemaphore_Post(this.Handle));
            GC.KeepAlive(this);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Wait(long timeout) {
            // The cast is unchecked: Wait(-1) passes 18446744073709551615, which is
            // ulong.MaxValue.
            ulong timeout_native = ((ulong)(timeout));
            int native_returnValue = Module1.kSemaphore_Wait(this.Handle, timeout_native);
            // -993 is the native status this wrapper treats as a timeout, so it returns false.
            if ((native_returnValue == -993)) {
                GC.KeepAlive(this);
                return false;
            }
            else {
                // Any status other than timeout or 1 (success) throws KException with the native
                // code.
                if ((native_returnValue != 1)) {
                    // This path skips GC.KeepAlive, and none is needed because the native wait has
                    // already returned.
                    throw new KException(native_returnValue);
                }
                else {
                    GC.KeepAlive(this);
                    return true;
                }
            }
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSemaphore_Post(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSemaphore_Wait(IntPtr self, ulong value);
        internal static unsafe void** __imp_xxkSemaphore_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSemaphore_Construct(IntPtr* semaphore, ulong initialCount, IntPtr allocator);
    }
}
