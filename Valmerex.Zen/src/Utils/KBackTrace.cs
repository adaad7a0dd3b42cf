/*
 * Wraps a native back-trace object. A new one is constructed empty through an optional allocator,
 * Capture fills it, and Depth reads back how many frames it holds. Native statuses pass through
 * Check, and unsigned native values are cast to and from long.
 */
namespace Valmerex.Zen.Utils {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    /// <summary>
    /// Wraps a native back-trace that is filled by Capture.
    /// </summary>
    public class KBackTrace : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkBackTrace_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Auto;
            }
        }

        /// <summary>
        /// Lets derived types set Handle later; no native trace is made here.
        /// </summary>
        protected KBackTrace() :
                base(KRefStyle.Auto) {
        }
        
        /// <summary>
        /// Adopts an existing trace with the given ref style.
        /// </summary>
        public KBackTrace(IntPtr handle, KRefStyle refStyle) : 
                base(handle, refStyle) {
        }

        /// <summary>
        /// Same as the overload above, with auto ref style.
        /// </summary>
        public KBackTrace(IntPtr handle) : 
                base(handle, KRefStyle.Auto) {
        }
        
        /// <summary>
        /// Makes an empty back-trace; the allocator may be null.
        /// </summary>
        public unsafe KBackTrace(KAlloc allocator) : 
                base(KRefStyle.Auto) {
            IntPtr handle;
            // ToHandle turns the allocator into the native pointer argument, and Handle is set
            // only after Check passes.
            KInternalUtils.Check(Module1.kBackTrace_Construct(&handle, (IntPtr)KInternalUtils.ToHandle(allocator)));
            Handle = handle;
        }

        /// <summary>
        /// skip is how many frames to leave out; a negative value casts to a huge unsigned count.
        /// </summary>
        public unsafe void Capture(long skip) {
            ulong skip_native = ((ulong)(skip));
            // Check throws if the native capture fails.
            KInternalUtils.Check(Module1.kBackTrace_Capture(this.Handle, skip_native));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The number of frames held from the last capture.
        /// </summary>
        public unsafe long Depth {
            get {
                ulong native_returnValue = Module1.kBackTrace_Depth(this.Handle);
                GC.KeepAlive(this);
                // The native unsigned count is cast to long.
                return ((long)(native_returnValue));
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
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kBackTrace_Capture(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kBackTrace_Depth(IntPtr self);
        internal static unsafe void** __imp_xxkBackTrace_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kBackTrace_Construct(IntPtr* trace, IntPtr allocator);
    }
}
