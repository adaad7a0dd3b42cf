/*
 * Wraps a native extended tool object, reached through the inherited Handle, as a managed class
 * with properties and lookups. Each member makes one call into the GoSdk32 library through the
 * Module1 declarations at the end of the file. It then converts the native result (text to string,
 * byte to bool, pointer to a wrapper object, ulong to long) and calls GC.KeepAlive(this), so the
 * wrapper stays reachable until the native call has finished. Setters hand the native status code
 * to KInternalUtils.Check. Parameters become typed wrappers through GetExtParamInstance, which
 * tests the native object against ten parameter types in a fixed order.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;
using System.Runtime.InteropServices;
#pragma warning disable

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Instances of <c>GoExtTool</c> represent extended tools.
    /// </summary>
    public class GoExtTool : GoTool
    {
        /// <summary>
        /// Called by KRefObject constructor to set the DefaultRefStyle.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                // Delegates to the static DefaultRefStyle, so the per-instance answer and the
                // type-level answer cannot drift apart.
                var returnValue = DefaultRefStyle;

                // GC.KeepAlive here and in every member below keeps this wrapper reachable up to
                // this point, so it cannot be collected or finalized while its Handle is still in
                // use.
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
                // Asks GoSdk32 for the type descriptor on every read; nothing is cached. No
                // KeepAlive is needed because the property is static and uses no instance handle.
                var returnValue = new KType(Module1.GetGoExtTool_type());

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
                return KRefStyle.Reference;
            }
        }

        /// <summary>
        /// Creates an instance of the <c>GoExtTool</c> class.
        /// </summary>
        /// <param name="handle">The object handle.</param>
        public GoExtTool(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Creates an empty instance of the <c>GoExtTool</c> class.
        /// </summary>
        public GoExtTool()
        {
        }

        /// <summary>
        /// Version String
        /// </summary>
        public unsafe string Version
        {
            get
            {
                // The native call returns an sbyte* to text. TextToString turns it into a managed
                // string, so the caller never holds a pointer into native memory.
                var returnValue = KInternalUtils.TextToString(Module1.GoExtTool_Version(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Gets the number of existing measurements.
        /// </summary>
        public override unsafe long MeasurementCount
        {
            get
            {
                // The native count is a ulong. The cast to long fits the overridden signature, and
                // under the default unchecked conversion a count above long.MaxValue would come
                // out negative.
                var returnValue = Module1.GoExtTool_MeasurementCount(Handle);

                GC.KeepAlive(this);

                return (long) returnValue;
            }
        }

        /// <summary>
        /// Returns the measurement at the indicated index.
        /// </summary>
        /// <param name="index">The index of the measurement.</param>
        /// <returns>Null if not valid index.</returns>
        public override unsafe GoMeasurement GetMeasurement(long index)
        {
            // The long index is cast to ulong with no range check, so an index of -1 reaches the
            // native side as 18446744073709551615. An index the native side cannot resolve comes
            // back as a null pointer, which is handled below.
            var result = Module1.GoExtTool_MeasurementAt(Handle, (ulong) index);
            if (result == null)
            {
                // KeepAlive is repeated on the early-return path, so every exit keeps the wrapper
                // alive past the native call.
                GC.KeepAlive(this);

                return null;
            }

            // GoMeasurements.GetMeasurementInstance chooses and builds the managed measurement
            // wrapper for the native pointer. Which subclass comes back is decided there, not in
            // this class.
            var returnValue = GoMeasurements.GetMeasurementInstance(result);

            GC.KeepAlive(this);

            return returnValue;
        }

        /// <summary>
        /// Extended tool's display name.
        /// </summary>
        public unsafe string DisplayName
        {
            get
            {
                var returnValue = KInternalUtils.TextToString(Module1.GoExtTool_DisplayName(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }

            set
            {
                // KString holds a native copy of the managed text for the duration of the call.
                // The using block disposes it as soon as SetDisplayName returns, so CharPtr is
                // only used while the block is open.
                using (var valueKString = new KString(value))
                {
                    // The status returned by the native setter goes to KInternalUtils.Check
                    // instead of being dropped. Every setter in this class follows the same
                    // pattern.
                    KInternalUtils.Check(Module1.GoExtTool_SetDisplayName(Handle, valueKString.CharPtr));
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Name of the extended tool's type (solver).
        /// </summary>
        public unsafe string ToolTypeName
        {
            get
            {
                // The text comes from GoExtTool_Type. This property has no setter, so the tool's
                // type cannot be changed through this wrapper.
                var returnValue = KInternalUtils.TextToString(Module1.GoExtTool_Type(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Source surface (topography) to be used by this extended tool.
        /// </summary>
        public virtual unsafe GoDataSource Source
        {
            get
            {
                // GoDataSource starts from its default value, and only its Value field is filled
                // in from the native int.
                var returnValue = default(GoDataSource);

                var nativeReturnValue = Module1.GoExtTool_Source(Handle);
                // The native int is stored as-is with no check against the values listed by
                // GetSourceOption.
                returnValue.Value = nativeReturnValue;

                GC.KeepAlive(this);

                return returnValue;
            }

            set
            {
                int tempvalue;
                var valueGoDataSource = (value);
                // The setter unpacks the same Value field, so a GoDataSource crosses the native
                // boundary as a plain int in both directions.
                tempvalue = valueGoDataSource.Value;

                // Whether the chosen source is accepted is known only from the status that goes to
                // Check.
                KInternalUtils.Check(Module1.GoExtTool_SetSource(Handle, tempvalue));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Number of possible options for specifying source.
        /// </summary>
        public virtual unsafe ulong SourceOptionCount
        {
            get
            {
                // This count is returned as the native ulong. MeasurementCount, ParameterCount,
                // ToolDataOutputCount and StreamOptionCount instead cast to long.
                var returnValue = Module1.GoExtTool_SourceOptionCount(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Get one of the available <c>GoDataSource</c> enumeration values by index.
        /// </summary>
        /// <param name="index">The index (0 up to SourceOptionCount).</param>
        public virtual unsafe uint GetSourceOption(long index)
        {
            // Returns the option as a raw uint rather than a GoDataSource, while the Source setter
            // reads an int from GoDataSource.Value, so callers convert between the two. Meaningful
            // indexes run from 0 to SourceOptionCount minus 1; with a count of 3 they are 0, 1 and
            // 2.
            var returnValue = Module1.GoExtTool_SourceOptionAt(Handle, (ulong) index);

            GC.KeepAlive(this);

            return returnValue;
        }

        /// <summary>
        /// Whether xAnchor support is enabled on this firmware.
        /// </summary>
        public unsafe bool XAnchorSupportEnabled
        {
            // MarshalAs(U1) declares the getter's bool as one byte, matching the byte that
            // GoExtTool_XAnchorSupportEnabled returns.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // ToBool converts the native byte into a managed bool.
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_XAnchorSupportEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Number of available xAnchor options.
        /// </summary>
        public virtual unsafe ulong XAnchorOptionCount
        {
            get
            {
                // The X, Y, Z and ZAngle anchors share one shape: a support flag, an option count,
                // an option by index, the selected anchor as an int, and an enabled flag. Each
                // member makes its own native call.
                var returnValue = Module1.GoExtTool_XAnchorOptionCount(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// xAnchor option by index.
        /// </summary>
        /// <param name="index">The index (0 - OptionCount).</param>
        public virtual unsafe uint GetXAnchorOptionAt(long index)
        {
            // The index is cast from long to ulong exactly as in GetMeasurement. Options come back
            // as uint, while the XAnchor property itself is an int.
            var returnValue = Module1.GoExtTool_XAnchorOptionAt(Handle, (ulong) index);

            GC.KeepAlive(this);

            return returnValue;
        }

        /// <summary>
        /// xAnchor option for anchoring extended tool to the part with the stage.
        /// </summary>
        public virtual unsafe int XAnchor
        {
            get
            {
                // The anchor is a plain int. Nothing here compares it with the values from
                // GetXAnchorOptionAt.
                var returnValue = Module1.GoExtTool_XAnchor(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }

            set
            {
                // Any int is passed straight to the native setter. Only the status handed to Check
                // shows whether it was accepted.
                KInternalUtils.Check(Module1.GoExtTool_SetXAnchor(Handle, value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Whether the extended tool is enabled for xAnchor.
        /// </summary>
        public virtual unsafe bool XAnchorEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // This is a separate native query from XAnchorSupportEnabled and uses the same
                // byte-to-bool conversion. A caller needs both values to know whether anchoring is
                // available and active.
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_XAnchorEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Whether yAnchor support is enabled on this firmware.
        /// </summary>
        public unsafe bool YAnchorSupportEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The Y-anchor members mirror the X-anchor ones and call their own
                // GoExtTool_YAnchor exports.
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_YAnchorSupportEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Number of available yAnchor options.
        /// </summary>
        public virtual unsafe ulong YAnchorOptionCount
        {
            get
            {
                var returnValue = Module1.GoExtTool_YAnchorOptionCount(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// yAnchor option by index.
        /// </summary>
        /// <param name="index">The index (0 - OptionCount).</param>
        public virtual unsafe uint GetYAnchorOptionAt(long index)
        {
            // A negative index becomes a very large ulong before the call, as with the other
            // indexed getters.
            var returnValue = Module1.GoExtTool_YAnchorOptionAt(Handle, (ulong) index);

            GC.KeepAlive(this);

            return returnValue;
        }

        /// <summary>
        /// yAnchor option for extended tool to the part with the stage.
        /// </summary>
        public virtual unsafe int YAnchor
        {
            get
            {
                // Same contract as XAnchor: an unvalidated int read from and written to the native
                // tool.
                var returnValue = Module1.GoExtTool_YAnchor(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }

            set
            {
                // The status from the native setter goes to Check.
                KInternalUtils.Check(Module1.GoExtTool_SetYAnchor(Handle, value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Whether the extended tool is enabled for yAnchor.
        /// </summary>
        public virtual unsafe bool YAnchorEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_YAnchorEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Whether zAnchor support is enabled on this firmware.
        /// </summary>
        public unsafe bool ZAnchorSupportEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The Z-anchor members repeat the same pattern through the GoExtTool_ZAnchor
                // exports.
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_ZAnchorSupportEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Number of available zAnchor options.
        /// </summary>
        public virtual unsafe ulong ZAnchorOptionCount
        {
            get
            {
                var returnValue = Module1.GoExtTool_ZAnchorOptionCount(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// zAnchor option by index.
        /// </summary>
        /// <param name="index">The index (0 - OptionCount).</param>
        public virtual unsafe uint GetZAnchorOptionAt(long index)
        {
            // Indexes are meant to stay below ZAnchorOptionCount; a larger one is passed through
            // unchanged.
            var returnValue = Module1.GoExtTool_ZAnchorOptionAt(Handle, (ulong) index);

            GC.KeepAlive(this);

            return returnValue;
        }

        /// <summary>
        /// zAnchor option for extended tool to the part with the stage.
        /// </summary>
        public virtual unsafe int ZAnchor
        {
            get
            {
                var returnValue = Module1.GoExtTool_ZAnchor(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }

            set
            {
                // Like the other anchor setters, this passes any int straight through and relies
                // on Check for the outcome.
                KInternalUtils.Check(Module1.GoExtTool_SetZAnchor(Handle, value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Whether the extended tool is enabled for zAnchor.
        /// </summary>
        public virtual unsafe bool ZAnchorEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_ZAnchorEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Whether zAngleAnchor support is enabled on this firmware.
        /// </summary>
        public unsafe bool ZAngleAnchorSupportEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The ZAngle-anchor members follow the same five-member pattern as the X, Y and Z
                // anchors.
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_ZAngleAnchorSupportEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Number of available zAngleAnchor options.
        /// </summary>
        public virtual unsafe ulong ZAngleAnchorOptionCount
        {
            get
            {
                var returnValue = Module1.GoExtTool_ZAngleAnchorOptionCount(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// zAngleAnchor option by index.
        /// </summary>
        /// <param name="index">The index (0 - OptionCount).</param>
        public virtual unsafe uint GetZAngleAnchorOptionAt(long index)
        {
            // The index is cast from long to ulong with no bounds test before the native call.
            var returnValue = Module1.GoExtTool_ZAngleAnchorOptionAt(Handle, (ulong) index);

            GC.KeepAlive(this);

            return returnValue;
        }

        /// <summary>
        /// zAngleAnchor option for extended tool to the part with the stage.
        /// </summary>
        public virtual unsafe int ZAngleAnchor
        {
            get
            {
                var returnValue = Module1.GoExtTool_ZAngleAnchor(Handle);

                GC.KeepAlive(this);

                return returnValue;
            }

            set
            {
                // The angle anchor is set as an int id, like the other anchors. The native status
                // goes to Check.
                KInternalUtils.Check(Module1.GoExtTool_SetZAngleAnchor(Handle, value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Whether the extended tool is enabled for zAngleAnchor.
        /// </summary>
        public virtual unsafe bool ZAngleAnchorEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var returnValue = KInternalUtils.ToBool(Module1.GoExtTool_ZAngleAnchorEnabled(Handle));

                GC.KeepAlive(this);

                return returnValue;
            }
        }

        /// <summary>
        /// Find a measurement available in this extended tool by its name.
        /// </summary>
        /// <param name="name">The name of the measurement to find.</param>
        public unsafe GoMeasurement FindMeasurementByName(string name)
        {
            void* returnValue;
            // The name is turned into a KString for the lookup. The null test sits inside the
            // using block, so the KString is disposed on both the not-found path and the found
            // path.
            using (var nameKString = new KString(name))
            {
                returnValue = Module1.GoExtTool_FindMeasurementByName(Handle, nameKString.CharPtr);

                if (returnValue == null)
                {
                    GC.KeepAlive(this);

                    // A name with no match returns null rather than throwing.
                    return null;
                }
            }

            // Only the returned pointer is used once the KString is disposed, so building the
            // wrapper here does not depend on the name's native copy.
            var returnGoMeasurement = GoMeasurements.GetMeasurementInstance(returnValue);

            GC.KeepAlive(this);

            return returnGoMeasurement;
        }

        /// <summary>
        /// Number of parameters.
        /// </summary>
        public unsafe long ParameterCount
        {
            get
            {
                var returnValue = Module1.GoExtTool_ParameterCount(Handle);

                GC.KeepAlive(this);

                // The native ulong count is cast to long for the public signature.
                return (long) returnValue;
            }
        }

        /// <summary>
        /// Parameter at index.
        /// </summary>
        public unsafe GoExtParam GetParameter(long index)
        {
            // The index is cast to ulong. A null pointer means no parameter at that index.
            var result = Module1.GoExtTool_ParameterAt(Handle, (ulong) index);
            if (result == null)
            {
                GC.KeepAlive(this);

                return null;
            }

            // There is no KeepAlive on this path because GetExtParamInstance calls
            // GC.KeepAlive(this) itself. The result can still be null when the native parameter
            // matches none of the ten known types.
            return GetExtParamInstance(result);
        }

        /// <summary>
        /// Find parameter by its label.
        /// </summary>
        /// <param name="label">The caption.</param>
        public unsafe GoExtParam FindParameterById(string label)
        {
            void* returnValue;
            using (var labelKString = new KString(label))
            {
                // The caller's label is passed to GoExtTool_FindParameterById, so the lookup key
                // is whatever the native side treats as the parameter's id.
                returnValue = Module1.GoExtTool_FindParameterById(Handle, labelKString.CharPtr);

                if (returnValue == null)
                {
                    GC.KeepAlive(this);

                    return null;
                }
            }

            // Shares GetExtParamInstance with GetParameter, so both lookups return the same
            // wrapper types and both give null for an unknown type.
            return GetExtParamInstance(returnValue);
        }
        /// <summary>
        /// Get count of available <c>DataOutputs</c> for this extended tool.
        /// </summary>
        public unsafe long ToolDataOutputCount
        {
            get
            {
                var returnValue = Module1.GoExtTool_ToolDataOutputCount(Handle);

                GC.KeepAlive(this);

                // Cast from the native ulong to long, like the other counts in this class.
                return (long) returnValue;
            }
        }

        /// <summary>
        /// Get a available <c>DataOutputs</c> by index.
        /// </summary>
        /// <param name="index">The index (0 up to ToolDataOutputCount).<c>DataOutput</c>.</param>
        public unsafe GoExtToolDataOutput GetToolDataOutput(long index)
        {
            // There is no null check here. The pointer goes straight to KInternalUtils.ToObject,
            // so what an unmatched index produces depends on how ToObject treats a null pointer.
            var returnValue = KInternalUtils.ToObject<GoExtToolDataOutput>(Module1.GoExtTool_ToolDataOutputAt(Handle, (ulong) index));

            GC.KeepAlive(this);

            return returnValue;
        }

        /// <summary>
        /// Stream used to source of data for extended tool.
        /// </summary>
        public virtual unsafe GoDataStream Stream
        {
            set
            {
                // The property has no getter. The explicit cast converts the managed GoDataStream
                // into the global-namespace GoDataStream type, which GoExtTool_SetStream takes by
                // value.
                var valueHandle = (global::GoDataStream) value;
                
                // The native status goes to Check, as in the other setters.
                KInternalUtils.Check(Module1.GoExtTool_SetStream(Handle, valueHandle));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Number of possible options for specifying stream.
        /// </summary>
        public unsafe long StreamOptionCount
        {
            get
            {
                var returnValue = Module1.GoExtTool_StreamOptionCount(Handle);

                GC.KeepAlive(this);

                // The native ulong is cast to long here, while SourceOptionCount returns its ulong
                // unchanged.
                return (long) returnValue;
            }
        }

        /// <summary>
        /// Creates the managed parameter object matching the type of a native parameter.
        /// </summary>
        /// <param name="param">The native parameter handle.</param>
        /// <returns>Null if the parameter type is not known.</returns>
        internal unsafe GoExtParam GetExtParamInstance(void* param)
        {
            // Starts as null, so a native parameter that matches no listed type comes back as
            // null.
            GoExtParam returnValue = null;

            // Each branch asks kObject_Is whether the native object matches one parameter type,
            // and the first nonzero answer wins. The order of the tests therefore decides the
            // result for any object that matches more than one type. Each test fetches its type
            // descriptor from GoSdk32 again.
            if (Module1.kObject_Is(param, Module1.GetGoExtParamBool_type()) != 0)
            {
                // ToObject wraps the same native pointer in the managed class that was just
                // matched.
                returnValue = KInternalUtils.ToObject<GoExtParamBool>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamInt_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamInt>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamFloat_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamFloat>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamFeature_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamFeature>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamString_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamString>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamProfileRegion_type()) != 0)
            {
                // ProfileRegion is tested before the two surface-region types and PointSetRegion.
                // Moving a test changes which wrapper an object matching several types receives.
                returnValue = KInternalUtils.ToObject<GoExtParamProfileRegion>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamSurfaceRegion2d_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamSurfaceRegion2d>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamSurfaceRegion3d_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamSurfaceRegion3d>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamDataInput_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamDataInput>(param);
            }
            else if (Module1.kObject_Is(param, Module1.GetGoExtParamPointSetRegion_type()) != 0)
            {
                returnValue = KInternalUtils.ToObject<GoExtParamPointSetRegion>(param);
            }

            // This KeepAlive also covers GetParameter and FindParameterById, which return this
            // method's result without calling KeepAlive themselves.
            GC.KeepAlive(this);

            return returnValue;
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
        /// <summary>
        /// These are type-descriptor getters for the ten parameter wrappers tested in
        /// GetExtParamInstance, plus GoExtTool itself. EntryPoint maps each managed Get…_type name
        /// to the native …_type export.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamBool_type")] internal static extern IntPtr GetGoExtParamBool_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamDataInput_type")] internal static extern IntPtr GetGoExtParamDataInput_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamFeature_type")] internal static extern IntPtr GetGoExtParamFeature_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamFloat_type")] internal static extern IntPtr GetGoExtParamFloat_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamInt_type")] internal static extern IntPtr GetGoExtParamInt_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamPointSetRegion_type")] internal static extern IntPtr GetGoExtParamPointSetRegion_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamProfileRegion_type")] internal static extern IntPtr GetGoExtParamProfileRegion_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamString_type")] internal static extern IntPtr GetGoExtParamString_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamSurfaceRegion2d_type")] internal static extern IntPtr GetGoExtParamSurfaceRegion2d_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtParamSurfaceRegion3d_type")] internal static extern IntPtr GetGoExtParamSurfaceRegion3d_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtTool_type")] internal static extern IntPtr GetGoExtTool_type();
        /// <summary>
        /// The remaining GoSdk32 imports give no EntryPoint. With ExactSpelling=true each one binds
        /// to an export with exactly the method's name, so renaming one of these methods breaks its
        /// binding.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtTool_DisplayName(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoExtTool_FindMeasurementByName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoExtTool_FindParameterById(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoExtTool_MeasurementAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_MeasurementCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoExtTool_ParameterAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_ParameterCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_SetDisplayName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_SetSource(IntPtr self, int value);
        /// <summary>
        /// Takes global::GoDataStream by value, matching the cast in the Stream setter.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_SetStream(IntPtr self, global::GoDataStream value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_SetXAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_SetYAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_SetZAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_SetZAngleAnchor(IntPtr self, int value);
        /// <summary>
        /// The source is exchanged as an int in both directions and wrapped in GoDataSource only on
        /// the managed side.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoExtTool_SourceOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_SourceOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_StreamOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtTool_ToolDataOutputAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_ToolDataOutputCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtTool_Type(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtTool_Version(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_XAnchor(IntPtr self);
        /// <summary>
        /// Boolean results come back as byte and are turned into bool by KInternalUtils.ToBool in
        /// the properties.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_XAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoExtTool_XAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_XAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_XAnchorSupportEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_YAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_YAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoExtTool_YAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_YAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_YAnchorSupportEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_ZAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_ZAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoExtTool_ZAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_ZAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_ZAnchorSupportEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtTool_ZAngleAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_ZAngleAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoExtTool_ZAngleAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtTool_ZAngleAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtTool_ZAngleAnchorSupportEnabled(IntPtr self);
        /// <summary>
        /// kObject_Is is imported from kApi32 rather than GoSdk32. It takes the object as void* and
        /// the type as IntPtr, and GetExtParamInstance treats any nonzero int it returns as a
        /// match.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kObject_Is(void* self, IntPtr value);
    }
}
