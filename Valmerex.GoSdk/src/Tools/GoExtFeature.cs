using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;
#pragma warning disable

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Used for returning the extended feature data to the client or for calculating aggregate results.
    /// </summary>
    public class GoExtFeature : GoFeature
    {
        /// <summary>
        /// Called by KRefObject constructor to set the DefaultRefStyle.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            // The instance style is forwarded from the static DefaultRefStyle.
            get
            {
                var returnValue = DefaultRefStyle;

                // Keeps this wrapper reachable up to this point, so the garbage collector cannot
                // reclaim it during the call.
                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Returns the type of this class.
        /// </summary>
        public static unsafe KType KTypeId
        {
            get
            {
                // The type is looked up on every access and is not cached. It is used to compare
                // native objects against this class.
                var returnValue = new KType(Module1.GetGoExtFeature_type());

                return returnValue;
            }
        }

        /// <summary>
        /// Gets DefaultRefStyle for reference counted objects of this class.
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Extended features are held by reference, the same style the tool classes use.
                return KRefStyle.Reference;
            }
        }

        /// <summary>
        /// Creates an instance of the <c>GoExtFeature</c> class.
        /// </summary>
        /// <param name="handle">The object handle.</param>
        public GoExtFeature(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Creates an empty instance of the <c>GoExtFeature</c> class.
        /// </summary>
        public GoExtFeature()
        {
        }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtFeature_type")] internal static extern IntPtr GetGoExtFeature_type();
    }
}
