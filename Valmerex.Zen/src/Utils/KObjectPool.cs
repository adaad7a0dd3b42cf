/*
 * Supplies only static information about the native object-pool type: its type id, read from the
 * imported type slot, and its manual default ref style.
 */
namespace Valmerex.Zen.Utils {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    /// <summary>
    /// The private constructor means this type cannot be created or derived from outside the class.
    /// </summary>
    public class KObjectPool : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkObjectPool_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }

        /// <summary>
        /// No handle is passed, so the base is left without one.
        /// </summary>
        private KObjectPool() :
                base(KRefStyle.Manual) {
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxkObjectPool_type = (void**)-1;
    }
}
