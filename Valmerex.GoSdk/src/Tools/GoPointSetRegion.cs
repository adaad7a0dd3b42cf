namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.CompilerServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    /// <para>A set of points that describe a region.</para>
    /// </summary>
    public partial class GoPointSetRegion : KObject
    {
        override protected KRefStyle InternalDefaultRefStyle
        {
            get
            {
                var __result__ = DefaultRefStyle;
                GC.KeepAlive(this);
                return __result__;
            }
        }



        /// <summary>
        /// <para>Gets the type object of this <c>GoPointSetRegion</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// A new KType is built on every access.
var ___result = xxGoPointSetRegion_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoPointSetRegion</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Default value of KRefStyle.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoPointSetRegion(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// <para>Sets the constant Z value of this region.</para>
        /// </summary>
        public unsafe double ConstantZ
        {
            // There is no getter, so whether a constant Z is active cannot be read back through
            // this wrapper.
            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Setting a value goes through this setter. Clearing it needs the separate
                // DisableConstantZ call.
                var __ret = GoPointSetRegion_SetConstantZ(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Disables the constant Z value of this region.</para>
        /// </summary>
        public unsafe void DisableConstantZ()
        {
            // Check turns a failing native status into an exception.
            var __ret = GoPointSetRegion_DisableConstantZ(Handle);
            KInternalUtils.Check( __ret );
            GC.KeepAlive(this);
        }


        /// <summary>
        /// <para>Returns the count of the points that make up this region.</para>
        /// </summary>
        public unsafe ulong PointCount
        {
            get
            {
                // The point count is read-only here, and nothing in this class adds or removes
                // points.
                var __result = GoPointSetRegion_PointCount(Handle);
                GC.KeepAlive(this);
                return __result;
            }
        }
    }
}

namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoPointSetRegion
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPointSetRegion_DisableConstantZ(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoPointSetRegion_PointCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPointSetRegion_SetConstantZ(IntPtr self, double value);
        internal static unsafe void** xxGoPointSetRegion_type = (void**)Module1.Export("xxGoPointSetRegion_type");
    }
}
