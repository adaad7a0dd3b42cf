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
    /// <para>A tool (eg: gauge, profile region, feature, etc..).</para>
    /// </summary>
    public abstract partial class GoTool : KObject
    {
        /// <summary>
        /// Reports the class-wide DefaultRefStyle to the base class; the KeepAlive keeps this
        /// wrapper reachable until the property returns.
        /// </summary>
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
        /// <para>Gets the type object of this <c>GoTool</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// The native type descriptor is wrapped in a fresh KType on every read, so callers must not
// compare KType instances by reference.
var ___result = xxGoTool_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoTool</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // This is the zero value of KRefStyle. Every class here returns it, and none
                // chooses a style of its own.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoTool(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        public GoTool()
        {
        }

        /// <summary>
        /// <para>Returns a count of the features that are output by this tool.</para>
        /// </summary>
        public virtual long FeatureCount
        {
            get
            {
                // The native count is unsigned and widened to long, so it is never negative.
                var __result = GoTool_FeatureOutputCount(Handle);
                GC.KeepAlive(this);
                return (long)__result;
            }
        }

        /// <summary>
        /// <para>Gets the <c>GoFeature</c> of a tool output at a specific index.</para>
        /// </summary>
        /// <param name="index">A zero based index.  Must be between 0 and <see  cref="GoTool.FeatureCount"/> </param>
        public virtual GoFeature GetFeature(long index)
        {
            // Passes a negative index through as a very large unsigned value. The bounds check is
            // left to the native call.
            unsafe
{
var __arg0 = Handle;
ulong __arg1 = (ulong)index;
var __ret = GoTool_FeatureOutputAt(__arg0, __arg1);
// The native lookup gives a null pointer when nothing is found, and the wrapper maps that to a
// null reference with no exception.
if(__ret == null)
{
    GC.KeepAlive(this);
    return null;
}
// The wrapper type comes from the native object, so the result may be a subclass of GoFeature.
var ___result = KInternalUtils.ToObject<GoFeature>(__ret);
// Kept after the conversion so Handle stays valid while the native pointer is read.
GC.KeepAlive(this);
return ___result;
}
        }

        /// <summary>
        /// <para>Returns a count of the measurements output by this tool.</para>
        /// </summary>
        public virtual long MeasurementCount
        {
            get
            {
                // Same unsigned-to-long widening as FeatureCount.
                var __result = GoTool_MeasurementCount(Handle);
                GC.KeepAlive(this);
                return (long)__result;
            }
        }

        /// <summary>
        /// <para>Returns the measurement output at a specific index.</para>
        /// </summary>
        /// <param name="index">A zero based index.  Must be between 0 and <see cref="Valmerex.GoSdk.Tools.GoTool.MeasurementCount"/> </param>
        public virtual GoMeasurement GetMeasurement(long index)
        {
            unsafe
{
var __arg0 = Handle;
ulong __arg1 = (ulong)index;
var __ret = GoTool_MeasurementAt(__arg0, __arg1);
if(__ret == null)
{
    GC.KeepAlive(this);
    return null;
}
// Measurements are built through GoMeasurements rather than ToObject, so the wrapper matches the
// measurement's concrete kind.
var ___result = GoMeasurements.GetMeasurementInstance(__ret);
GC.KeepAlive(this);
return ___result;
}
        }

        /// <summary>
        /// <para>Sets the name.</para>
        /// </summary>
        public unsafe string Name
        {
            set
            {
// The managed string is copied into a native KString. That string must outlive the native call, so
// it is disposed only after the call returns.
KString __arg1 = null;
sbyte* __arg2;
var __tmp_tmp = new KString (value);
bool __completed = false;
// If the call or the Check throws, __completed stays false and the finally block frees the
// KString. On success it is freed after the block instead, so it is disposed exactly once on
// either path.
try{
__arg1 = __tmp_tmp;
__arg2 = __arg1.CharPtr;
// A failing status from the native setter becomes an exception through Check, and the name is then
// left as the native side has it.
var __ret = GoTool_SetName(Handle, __arg2);

KInternalUtils.Check( __ret );
__completed = true;
}finally{
if(!__completed)
    ((IDisposable)__arg1).Dispose();
}
((IDisposable)__arg1).Dispose();
GC.KeepAlive(this);
}
        }

        /// <summary>
        /// <para>Gets the type of this tool.</para>
        /// </summary>
        public unsafe GoToolType ToolType
        {
            get
            {
                var ___result = default(GoToolType);
// The raw native integer is stored in the wrapper struct without checking it against known tool
// types.
var _tmp_result = GoTool_Type(Handle);
___result.Value = _tmp_result;
var ____result = (___result);
GC.KeepAlive(this);
return ____result;
}
        }

        /// <summary>
        /// <para>Returns the ID of this <c>GoTool</c>.</para>
        /// </summary>
        public unsafe int ToolId
        {
            get
            {
                // The ID comes straight from the native object. It is not cached, so each read
                // makes a native call.
                var __result = GoTool_Id(Handle);
                GC.KeepAlive(this);
                return __result;
            }
        }

        /// <summary>
        /// <para>Gets the first measurement inside the measurement array with a measurement type equal to that specified in the type parameter.</para>
        /// </summary>
        /// <param name="type">The measurement type to search for.</param>
        public unsafe GoMeasurement FindMeasurementByType(GoMeasurementType type)
        {
            // Returns only the first match; a tool holding several measurements of the same type
            // exposes the rest only through GetMeasurement.
            void* __ret;
            GoMeasurementType __local_arg1 = type;
var __tmp_arg1 = __local_arg1.Value;
var __arg0 = Handle;
int __arg1 = __tmp_arg1;
__ret = GoTool_FindMeasurementByType(__arg0, __arg1);

if(__ret == null)
{
    GC.KeepAlive(this);
    return null;
}
var ___result = GoMeasurements.GetMeasurementInstance(__ret);
GC.KeepAlive(this);
return ___result;
}

        /// <summary>
        /// <para>Removes all measurements from this tool.</para>
        /// </summary>
        public virtual unsafe void ClearMeasurements()
        {
            // Existing GoMeasurement wrappers may refer to removed native objects after this call.
            KInternalUtils.Check(GoTool_ClearMeasurements(Handle));
        }

        /// <summary>
        /// <para>Removes the specified measurement from the list.</para>
        /// </summary>
        /// <param name="index">The zero based index of the measurement to remove.</param>
        public virtual unsafe void RemoveMeasurement(long index)
        {
            // A negative index becomes a huge unsigned value here, and the native side decides
            // whether to reject it through the status.
            KInternalUtils.Check(GoTool_RemoveMeasurement(Handle, (ulong)index));
        }

        /// <summary>
        /// <para>Gets the first <c>GoFeature</c> with a feature type matching that specified by the parameter.</para>
        /// </summary>
        /// <param name="type">The value of the feature type to search for.  Must be a valid feature type for this class.</param>
        public unsafe GoFeature FindFeatureOutputByType(int type)
        {
            // The type is a raw integer with no range check on this side.
            var __ret = GoTool_FindFeatureOutputByType(Handle, type);
            if(__ret == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            var ___result = KInternalUtils.ToObject<GoFeature>(__ret);
            GC.KeepAlive(this);
            return ___result;
        }

        /// <summary>
        /// <para>Removes all <c>GoFeature</c> outputs from this tool.</para>
        /// </summary>
        public virtual unsafe void ClearFeatureOutputs()
        {
            // Any GoFeature wrappers taken earlier may refer to removed outputs after this call.
            KInternalUtils.Check(GoTool_ClearFeatureOutputs(Handle));
        }

        /// <summary>
        /// <para>Returns <c>true</c> if this object is a tool extension.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsGoExtTool()
        {
            // The native flag is an integer. ToBool converts it, and the U1 attribute marshals the
            // result as one byte.
            var __result = GoTool_IsGoExtTool(Handle);
            var ___result = KInternalUtils.ToBool(__result);
            GC.KeepAlive(this);
            return ___result;
        }

        /// <summary>
        /// <para>Removes the <c>GoFeature</c> output at a specific index.</para>
        /// </summary>
        /// <param name="index">The zero based index of the feature to remove.</param>
        public virtual unsafe void RemoveFeatureOutput(long index)
        {
            // Indices after the removed one shift down, so cached indices become stale.
            KInternalUtils.Check(GoTool_RemoveFeatureOutput(Handle, (ulong)index));
        }
    }
}

namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoTool
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTool_ClearFeatureOutputs(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTool_ClearMeasurements(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoTool_FeatureOutputAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoTool_FeatureOutputCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoTool_FindFeatureOutputByType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoTool_FindMeasurementByType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTool_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoTool_IsGoExtTool(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoTool_MeasurementAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoTool_MeasurementCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTool_RemoveFeatureOutput(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTool_RemoveMeasurement(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTool_SetName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTool_Type(IntPtr self);
        internal static unsafe void** xxGoTool_type = (void**)Module1.Export("xxGoTool_type");
    }
}
