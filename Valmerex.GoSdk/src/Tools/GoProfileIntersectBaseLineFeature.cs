/*
 * Gives managed code a typed wrapper for a native profile intersect base line feature. It declares
 * only a type identity, a reference style and a handle constructor, relying on GoFeature for the
 * rest.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Provides information about calculated profile intersect base line.
    /// </summary>
    public class GoProfileIntersectBaseLineFeature : GoFeature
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
                // The type handle field is named xxGoProfileIntersectBaseLine_type, without the
                // Feature suffix, and is wrapped in a new KType per access.
                return new KType(Module1.xxGoProfileIntersectBaseLine_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts a native feature pointer through the GoFeature constructor.
        /// </summary>
        public GoProfileIntersectBaseLineFeature(IntPtr handle) : base(handle){}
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
        /// Static native type handle read by GoProfileIntersectBaseLineFeature.KTypeId.
        /// </summary>
        internal static IntPtr xxGoProfileIntersectBaseLine_type;
    }
}
