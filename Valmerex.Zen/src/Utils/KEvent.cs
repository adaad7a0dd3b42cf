/*
 * Wraps a native event. Notify passes a sender pointer and an argument pointer to the native
 * notify call, Clear removes the listeners, and disposal calls Clear. Every status passes through
 * Check, so a failed notify or clear throws.
 */
namespace Valmerex.Zen.Utils {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    public partial class KEvent : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkEvent_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }
        
        /// <summary>
        /// Adopts an existing native event with manual ref style; no constructor shown here creates
        /// a new one.
        /// </summary>
        public KEvent(IntPtr handle) : 
                base(handle, KRefStyle.Manual) {
        }
        
        /// <summary>
        /// sender and args are passed straight through as raw pointers; native handlers read them.
        /// </summary>
        public unsafe void Notify(IntPtr sender, IntPtr args) {
            void* args_native;
            void* sender_native;
            args_native = ((void*)(args));
            sender_native = ((void*)(sender));
            // The pointers are neither checked nor pinned here, so they must stay valid until this
            // call returns.
            KInternalUtils.Check(Module1.kEvent_Notify(this.Handle, sender_native, args_native));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clearing handlers on dispose stops native notifications from reaching a disposed
        /// wrapper.
        /// </summary>
        protected override void OnDisposing() {
            // If Clear throws, the exception propagates out of OnDisposing.
            this.Clear();
        }
        
        /// <summary>
        /// Removes every listener.
        /// </summary>
        public unsafe void Clear() {
            // Check throws if the native clear fails.
            KInternalUtils.Check(Module1.kEvent_Clear(this.Handle));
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
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kEvent_Notify(IntPtr self, void* arg1, void* arg2);
        internal static unsafe void** __imp_xxkEvent_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kEvent_Clear(IntPtr self);
    }
}
