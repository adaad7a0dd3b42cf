using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen
{
    /// <summary>
    /// A one-dimensional array of items of one type.
    /// </summary>
    public class KArray1 : KObject
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }

        public static unsafe KType KTypeId
        {
            get
            {
                return new KType(new IntPtr(*(long*)Module1.__imp_xxkArray1_type));
            }
        }

        public KArray1(IntPtr handle) : base(handle, KRefStyle.Auto)
        {
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxkArray1_type = (void**)-1;
    }
}
