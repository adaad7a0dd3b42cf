using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;
#pragma warning disable

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// The position point of the positioning feature.
    /// </summary>
    public class GoProfilePositionPoint : GoFeature
    {
        /// <summary>
        /// Called by KRefObject constructor to set the DefaultRefStyle.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                // Forwards the static DefaultRefStyle so that the instance style and the class
                // style stay the same.
                var returnValue = DefaultRefStyle;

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
                // A new KType wraps the native type descriptor of this feature class on each
                // access.
                var returnValue = new KType(Module1.GetGoProfilePositionPoint_type());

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
                // Features of this class are held by reference.
                return KRefStyle.Reference;
            }
        }

        /// <summary>
        /// Creates an instance of the <c>GoProfilePositionPoint</c> class.
        /// </summary>
        /// <param name="handle">The object handle.</param>
        public GoProfilePositionPoint(nint handle)
            : base(handle)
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfilePositionPoint_type")] internal static extern IntPtr GetGoProfilePositionPoint_type();
    }
}
