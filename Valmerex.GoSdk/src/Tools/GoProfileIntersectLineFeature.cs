/*
 * Gives managed code a typed wrapper for a native profile intersect line feature. It declares only
 * a type identity, a reference style and a handle constructor, and everything else is inherited
 * from GoFeature.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Provides information about calculated profile intersect line.
    /// </summary>
    public class GoProfileIntersectLineFeature : GoFeature
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                KRefStyle ret = DefaultRefStyle;

                GC.KeepAlive(this);

                return ret;
            }
        }

        public static KType KTypeId
        {
            get
            {
                // The field used here is xxGoProfileIntersectLine_type, without the Feature
                // suffix, and it is wrapped in a new KType per access.
                return new KType(Module1.xxGoProfileIntersectLine_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts a native feature pointer through the GoFeature constructor.
        /// </summary>
        public GoProfileIntersectLineFeature(IntPtr handle) : base(handle){}
    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        /// <summary>
        /// Static native type handle read by GoProfileIntersectLineFeature.KTypeId.
        /// </summary>
        internal static IntPtr xxGoProfileIntersectLine_type;
    }
}
