/*
 * Base wrapper for a native feature object, exposing its id, name, enable flag, source tool, type
 * text, data type and type id. Getters read straight from the matching Module1 entry point.
 * Setters first convert the managed value: an int becomes a uint, a string becomes a KString
 * pointer, and a bool becomes 1 or 0. They then pass the returned status to KInternalUtils.Check.
 * HasId and ClearId sit beside Id and go through their own entry points. Each member calls
 * GC.KeepAlive after its native call.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.GoSdk.Outputs;

namespace Valmerex.GoSdk.Tools {
/// <summary>
/// Being abstract, this class is only instantiated through subclasses, which can choose either
/// constructor.
/// </summary>
public abstract class GoFeature : KObject {
    protected override KRefStyle InternalDefaultRefStyle {
        get { var temp = DefaultRefStyle; GC.KeepAlive(this); return temp; }
    }

    public static unsafe KType KTypeId {
        get { var p = Module1.__imp_xxGoFeature_type; return new KType(new IntPtr(*(long*)p)); }
    }

    public static KRefStyle DefaultRefStyle {
        get { return KRefStyle.None; }
    }

    public GoFeature(IntPtr handle) : base(handle) {
    }

    /// <summary>
    /// Passes no handle to the base, so a subclass using this constructor has to supply Handle
    /// itself.
    /// </summary>
    public GoFeature() {
    }

    public unsafe int Id {
        get {
            var temp = Module1.GoFeature_Id(Handle);
            GC.KeepAlive(this);
            return temp;
        }
        set {
            // The int is cast to uint for the native call, so -1 is sent as 4294967295. The getter
            // reads a native int back.
            KInternalUtils.Check(Module1.GoFeature_SetId(Handle, (uint)value));
            GC.KeepAlive(this);
        }
    }

    /** True if has an id. */
    public unsafe bool HasId {
        [return: MarshalAs(UnmanagedType.U1)] get {
            // The native byte goes through ToBool.
            var temp = KInternalUtils.ToBool(Module1.GoFeature_HasId(Handle));
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** Sets no id. */
    public unsafe void ClearId() {
        // The returned status goes through Check, like the setters.
        KInternalUtils.Check(Module1.GoFeature_ClearId(Handle));
        GC.KeepAlive(this);
    }

    public unsafe string Name {
        get {
            var temp = KInternalUtils.TextToString(Module1.GoFeature_Name(Handle));
            GC.KeepAlive(this);
            return temp;
        }
        set { using (var temp = new KString(value))
        {
            // CharPtr points into the KString, which is disposed when the using block ends, so the
            // pointer lives only as long as GoFeature_SetName.
            var value_tmp = temp.CharPtr;
            KInternalUtils.Check(Module1.GoFeature_SetName(Handle, value_tmp));
        }
            GC.KeepAlive(this);
        }
    }

    public unsafe KObject SourceTool {
        get {
            // Typed as a plain KObject; the concrete tool type is not resolved here.
            var temp = KInternalUtils.ToObject<KObject>(Module1.GoFeature_SourceTool(Handle));
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe bool Enabled {
        [return: MarshalAs(UnmanagedType.U1)] get {
            var temp = KInternalUtils.ToBool(Module1.GoFeature_Enabled(Handle));
            GC.KeepAlive(this);
            return temp;
        }
        [param: MarshalAs(UnmanagedType.U1)] set {
            // The bool is sent as an int, 1 for true and 0 for false, while the getter reads a
            // byte back through ToBool.
            KInternalUtils.Check(Module1.GoFeature_Enable(Handle, value ? 1 : 0));
            GC.KeepAlive(this);
        }
    }

    /** The type of this feature. */
    public unsafe string FeatureType {
        get {
            // Text comes from GoFeature_Type, while TypeId below returns a separate int from
            // GoFeature_TypeId.
            var temp = KInternalUtils.TextToString(Module1.GoFeature_Type(Handle));
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** Gets the data type. */
    public unsafe GoFeatureDataType DataType {
        get {
            var temp = new GoFeatureDataType();
            // The raw int is stored into a new GoFeatureDataType through Value.
            var temp_result = Module1.GoFeature_DataType(Handle);
            temp.Value = temp_result;
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe int TypeId {
        get {
            var temp = Module1.GoFeature_TypeId(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }
}}
#pragma warning restore 1591

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoFeature_ClearId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoFeature_DataType(IntPtr self);
        /// <summary>
        /// Enable takes an int while Enabled returns a byte, which is why the property converts
        /// differently in each direction.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoFeature_Enable(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoFeature_Enabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoFeature_HasId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoFeature_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoFeature_Name(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoFeature_SetId(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoFeature_SetName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoFeature_SourceTool(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoFeature_Type(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoFeature_TypeId(IntPtr self);
        /// <summary>
        /// GoFeature.KTypeId reads through this pointer.
        /// </summary>
        internal static unsafe void** __imp_xxGoFeature_type = (void**)-1;
    }
}
