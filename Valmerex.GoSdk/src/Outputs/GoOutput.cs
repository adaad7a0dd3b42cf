/*
 * Lists the output configurations held by a native output object, grouped by kind: Ethernet,
 * serial, digital and analog. For each kind, a count property and an index-based GetXxxAt method
 * call the matching Module1 entry point, and returned handles are wrapped with
 * KInternalUtils.ToObject. Older accessors marked Obsolete remain. GetEthernet, GetSerial and
 * GetAnalog each call their own entry point with no index, while GetDigital just forwards to
 * GetDigitalAt. Every native call is followed by GC.KeepAlive on the wrapper.
 */
#pragma warning disable 1591

using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Outputs {
public class GoOutput : KObject {
    protected override KRefStyle InternalDefaultRefStyle {
        get { var temp = DefaultRefStyle; GC.KeepAlive(this); return temp; }
    }

    public static unsafe KType KTypeId {
        get { var p = Module1.__imp_xxGoOutput_type; return new KType(new IntPtr(*(long*)p)); }
    }

    public static KRefStyle DefaultRefStyle {
        get { return KRefStyle.None; }
    }

    /// <summary>
    /// The only constructor, so an output wrapper always starts from an existing native handle.
    /// </summary>
    public GoOutput(IntPtr handle) : base(handle) {
    }

    /** @deprecated */
    [Obsolete("Use GetEthernetAt() instead.")]
    public unsafe GoEthernet GetEthernet() {
        // Takes no index and uses its own entry point, GoOutput_Ethernet, rather than
        // GoOutput_EthernetAt.
        var temp = KInternalUtils.ToObject<GoEthernet>(Module1.GoOutput_Ethernet(Handle));
        GC.KeepAlive(this);
        return temp;
    }

    /** Gets the number of Ethernet configurations. */
    public unsafe uint EthernetCount {
        get {
            var temp = Module1.GoOutput_EthernetCount(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** Gets an Ethernet configuration. */
    public unsafe GoEthernet GetEthernetAt(long index) {
        // A negative index is cast to ulong, so -1 arrives as 18446744073709551615.
        // ToObject<GoEthernet> wraps the returned handle.
        var temp = KInternalUtils.ToObject<GoEthernet>(Module1.GoOutput_EthernetAt(Handle, (ulong)index));
        GC.KeepAlive(this);
        return temp;
    }

    /** @deprecated */
    [Obsolete("Use GetSerialAt() instead.")]
    public unsafe GoSerial GetSerial() {
        // Like GetEthernet, this has no index and calls its own GoOutput_Serial entry point.
        var temp = KInternalUtils.ToObject<GoSerial>(Module1.GoOutput_Serial(Handle));
        GC.KeepAlive(this);
        return temp;
    }

    /** Gets the number of serial configurations. */
    public unsafe uint SerialCount {
        get {
            var temp = Module1.GoOutput_SerialCount(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** Gets a serial configuration. */
    public unsafe GoSerial GetSerialAt(long index) {
        // Uses the same ulong cast and ToObject wrapping as GetEthernetAt, with the GoSerial type.
        var temp = KInternalUtils.ToObject<GoSerial>(Module1.GoOutput_SerialAt(Handle, (ulong)index));
        GC.KeepAlive(this);
        return temp;
    }

    /** Gets the number of digital output configurations. */
    public unsafe uint DigitalCount {
        get {
            var temp = Module1.GoOutput_DigitalCount(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** @deprecated */
    [Obsolete("Use GetDigitalAt() instead.")]
    public GoDigital GetDigital(long index) {
        // Delegates to GetDigitalAt, so both share the same index cast and keep-alive step. Unlike
        // the other obsolete accessors, this one takes an index.
        return GetDigitalAt(index);
    }

    /** Gets a digital output configuration. */
    public unsafe GoDigital GetDigitalAt(long index) {
        var temp = KInternalUtils.ToObject<GoDigital>(Module1.GoOutput_DigitalAt(Handle, (ulong)index));
        GC.KeepAlive(this);
        return temp;
    }

    /** @deprecated */
    [Obsolete("Use GetAnalogAt() instead.")]
    public unsafe GoAnalog GetAnalog() {
        // Calls GoOutput_Analog with no index, separately from GoOutput_AnalogAt.
        var temp = KInternalUtils.ToObject<GoAnalog>(Module1.GoOutput_Analog(Handle));
        GC.KeepAlive(this);
        return temp;
    }

    /** Gets the number of analog output configurations. */
    public unsafe uint AnalogCount {
        get {
            var temp = Module1.GoOutput_AnalogCount(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** Gets an analog output configuration. */
    public unsafe GoAnalog GetAnalogAt(long index) {
        // Same index handling as the other GetXxxAt methods, wrapping the result as GoAnalog.
        var temp = KInternalUtils.ToObject<GoAnalog>(Module1.GoOutput_AnalogAt(Handle, (ulong)index));
        GC.KeepAlive(this);
        return temp;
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
        /// <summary>
        /// This index-free import backs the obsolete GetAnalog, just as GoOutput_Ethernet and
        /// GoOutput_Serial back their obsolete accessors.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoOutput_Analog(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoOutput_AnalogAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoOutput_AnalogCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoOutput_DigitalAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoOutput_DigitalCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoOutput_Ethernet(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoOutput_EthernetAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoOutput_EthernetCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoOutput_Serial(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoOutput_SerialAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoOutput_SerialCount(IntPtr self);
        /// <summary>
        /// GoOutput.KTypeId reads through this pointer.
        /// </summary>
        internal static unsafe void** __imp_xxGoOutput_type = (void**)-1;
    }
}
