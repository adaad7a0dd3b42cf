namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    /// <para>Describes the properties of a tool extension parameter.</para>
    /// </summary>
    public abstract partial class GoExtParam : KObject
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
        /// <para>Gets the type object of this <c>GoExtParam</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// A new KType is built on every access.
var ___result = xxGoExtParam_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoExtParam</c> class.</para>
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
        public GoExtParam(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        public GoExtParam()
        {
        }


        /// <summary>
        /// <para>Gets the label of the parameter.</para>
        /// </summary>
        public unsafe string Label
        {
            get
            {
                // The native text is copied into a managed string, so the result does not depend
                // on the native buffer afterwards.
                var __result = GoExtParam_Label(Handle);
                var ___result = KInternalUtils.TextToString(__result);
                GC.KeepAlive(this);
                return ___result;
            }
        }

        /// <summary>
        /// <para>Gets the ID of the parameter.</para>
        /// </summary>
        public unsafe string Id
        {
            get
            {
                // Id is read-only in this class, and no setter for it exists here.
                var __result = GoExtParam_Id(Handle);
                var ___result = KInternalUtils.TextToString(__result);
                GC.KeepAlive(this);
                return ___result;
            }
        }

        /// <summary>
        /// <para>Gets the type of the parameter.</para>
        /// </summary>
        public unsafe GoExtParamType Type
        {
            get
            {
                var ___result = default(GoExtParamType);
// The raw native integer becomes the GoExtParamType value without checking it.
var _tmp_result = GoExtParam_Type(Handle);
___result.Value = _tmp_result;
var ____result = (___result);
GC.KeepAlive(this);
return ____result;
}
        }

        /// <summary>
        /// <para>Is this param in use by the sensor?</para>
        /// </summary>
        public unsafe bool Used
        {
            [return: MarshalAs(UnmanagedType.U1)]
get
            {
                // The native flag is converted with ToBool. U1 marshals the managed result as one
                // byte.
                var __result = GoExtParam_Used(Handle);
                var ___result = KInternalUtils.ToBool(__result);
                GC.KeepAlive(this);
                return ___result;
            }
        }

        /// <summary>
        /// <para>Gets the unit type of the parameter.</para>
        /// </summary>
        public unsafe string UnitType
        {
            get
            {
                // The unit type is returned as free text, not an enum, so callers compare strings.
                var __result = GoExtParam_UnitType(Handle);
                var ___result = KInternalUtils.TextToString(__result);
                GC.KeepAlive(this);
                return ___result;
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

    unsafe partial class GoExtParam
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtParam_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtParam_Label(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParam_Type(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtParam_UnitType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtParam_Used(IntPtr self);
        internal static unsafe void** xxGoExtParam_type = (void**)Module1.Export("xxGoExtParam_type");
    }
}
