/*
 * Managed wrapper for a native object that adds nothing to KObject except its type information. It
 * reports Manual reference style and a KTypeId read through the pointer in
 * Module1.__imp_xxkDynamicLib_type.
 */
namespace Valmerex.Zen.Utils {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    public class KDynamicLib : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkDynamicLib_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }
        
        /// <summary>
        /// The protected parameterless constructor creates no native object. The public one wraps
        /// an existing handle and always uses Manual reference style.
        /// </summary>
        protected KDynamicLib() : 
                base(KRefStyle.Manual) {
        }
        
        public KDynamicLib(IntPtr handle) : 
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
        internal static unsafe void** __imp_xxkDynamicLib_type = (void**)-1;
    }
}
