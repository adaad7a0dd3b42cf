/*
 * Managed wrapper for a native object that adds nothing to KObject except its type information and
 * its Manual reference style default.
 */
namespace Valmerex.Zen.Utils {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    public class KPlugin : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkPlugin_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }

        /// <summary>
        /// The parameterless constructor is protected and creates no native object, so outside
        /// callers build instances from an existing handle.
        /// </summary>
        protected KPlugin() :
                base(KRefStyle.Manual) {
        }

        /// <summary>
        /// This overload passes the caller's reference style through to KObject, while the
        /// one-argument constructor below always uses Manual.
        /// </summary>
        public KPlugin(IntPtr handle, KRefStyle refStyle) : 
                base(handle, refStyle) {
        }
        
        public KPlugin(IntPtr handle) : 
                base(handle, KRefStyle.Manual) {
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxkPlugin_type = (void**)-1;
    }
}
