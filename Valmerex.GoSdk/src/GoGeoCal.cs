/*
 * Wraps a native geometric calibration handle so managed code can read its cameras, calibration
 * windows, fitted arrays and roll, save it to a file, and adapt it to an active area. Each member
 * passes Handle to a matching entry point declared in the Module1 partial below. It then turns the
 * raw result (a text pointer, an object handle or a status code) into a managed value and calls
 * GC.KeepAlive so the wrapper stays reachable until the native call has returned. A wrapper built
 * from a sensor also stores that sensor, which ties the sensor's lifetime to the calibration's. A
 * wrapper built from a raw handle does not.
 */
#pragma warning disable 1591

using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk {
public class GoGeoCal : KObject {
    protected override KRefStyle InternalDefaultRefStyle {
        // Routes the base class's per-instance query to the static DefaultRefStyle, so every
        // instance reports KRefStyle.None.
        get { var temp = DefaultRefStyle; GC.KeepAlive(this); return temp; }
    }

    /// <summary>
    /// Reads a pointer-sized value from the address held in Module1.__imp_xxGoGeoCal_type and wraps
    /// it as the KType. The field is read again on every call rather than cached here.
    /// </summary>
    public static unsafe KType KTypeId {
        get { var p = Module1.__imp_xxGoGeoCal_type; return new KType(new IntPtr(*(long*)p)); }
    }

    public static KRefStyle DefaultRefStyle {
        get { return KRefStyle.None; }
    }

    /// <summary>
    /// Wraps an existing handle as it is, without asking a sensor for it, so this path stores no
    /// sensor reference.
    /// </summary>
    public GoGeoCal(IntPtr handle) : base(handle) {
    }

    /// <summary>
    /// Gets the geometric calibration of a sensor. The sensor keeps owning it, so this wrapper holds
    /// on to the sensor.
    /// </summary>
    public unsafe GoGeoCal(GoSensor sensor) {
        // The native call writes the calibration handle into this local through its address.
        IntPtr handle;
        // The status is passed to Check before the handle is stored on the wrapper or the sensor
        // is recorded.
        KInternalUtils.Check(Module1.GoSensor_GeoCal(sensor.Handle, &handle));
        Handle = handle;
        m_sensor = sensor;
        // Keeps the sensor argument reachable until the native call that used sensor.Handle has
        // returned.
        GC.KeepAlive(sensor);
    }

    // Keeps the owning sensor reachable for as long as this wrapper is.
    private readonly GoSensor m_sensor;

    public unsafe uint Id() {
        var temp = Module1.GoGeoCal_Id(Handle);
        // This runs after the native result is captured so the wrapper, and the handle it owns,
        // cannot become unreachable while GoGeoCal_Id is still running. The same step follows
        // every native call in this class.
        GC.KeepAlive(this);
        return temp;
    }

    /** Saves the calibration to a file. */
    public unsafe void Save(string fileName) { using (var temp = new KString(fileName))
    {
        // CharPtr points into the KString, and the using block disposes it right after
        // GoGeoCal_Save returns, so the pointer is valid only for that one call.
        var fileName_tmp = temp.CharPtr;
        KInternalUtils.Check(Module1.GoGeoCal_Save(Handle, fileName_tmp));
    }
        GC.KeepAlive(this);
    }

    /** The timestamp of the calibration. */
    public unsafe string Timestamp {
        get {
            // TextToString converts the character pointer returned by GoGeoCal_Timestamp into a
            // managed string.
            var temp = KInternalUtils.TextToString(Module1.GoGeoCal_Timestamp(Handle));
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** The number of cameras in the calibration. */
    public unsafe ulong CameraCount {
        get {
            var temp = Module1.GoGeoCal_CameraCount(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    /// <summary>
    /// All six pointers go straight to the native call as output locations, so the caller must
    /// supply writable storage for each, for example the addresses of six local uint variables.
    /// </summary>
    public unsafe void CalWindow(ulong cameraIndex, uint* x, uint* y, uint* width, uint* height, uint* xSubsampling, uint* ySubsampling) {
        KInternalUtils.Check(Module1.GoGeoCal_CalWindow(Handle, cameraIndex, x, y, width, height, xSubsampling, ySubsampling));
        GC.KeepAlive(this);
    }

    /** The x-resolution fit. */
    public unsafe KArray1 XResolutionFit(ulong cameraIndex) {
        // ToObject<KArray1> wraps the returned native handle as a managed array. YResolutionFit,
        // XCenterFit and YCenterFit take the same path through their own entry points.
        var temp = KInternalUtils.ToObject<KArray1>(Module1.GoGeoCal_XResolutionFit(Handle, cameraIndex));
        GC.KeepAlive(this);
        return temp;
    }

    /** The y-resolution fit. */
    public unsafe KArray1 YResolutionFit(ulong cameraIndex) {
        var temp = KInternalUtils.ToObject<KArray1>(Module1.GoGeoCal_YResolutionFit(Handle, cameraIndex));
        GC.KeepAlive(this);
        return temp;
    }

    /** The x-center offset fit. */
    public unsafe KArray1 XCenterFit(ulong cameraIndex) {
        var temp = KInternalUtils.ToObject<KArray1>(Module1.GoGeoCal_XCenterFit(Handle, cameraIndex));
        GC.KeepAlive(this);
        return temp;
    }

    /** The y-center offset fit. */
    public unsafe KArray1 YCenterFit(ulong cameraIndex) {
        var temp = KInternalUtils.ToObject<KArray1>(Module1.GoGeoCal_YCenterFit(Handle, cameraIndex));
        GC.KeepAlive(this);
        return temp;
    }

    /** Roll about the z-axis. */
    public unsafe double Roll(ulong cameraIndex) {
        var temp = Module1.GoGeoCal_Roll(Handle, cameraIndex);
        GC.KeepAlive(this);
        return temp;
    }

    /** Adapts a geometric calibration to the given active area window. */
    public unsafe void ApplyActiveArea(uint x, uint y, uint width, uint height, uint xSubsampling, uint ySubsampling, ulong cameraIndex) {
        // Arguments go out with the window values first and the camera index last, unlike
        // CalWindow, which takes the camera index first. The returned status then goes through
        // Check.
        KInternalUtils.Check(Module1.GoGeoCal_ApplyActiveArea(Handle, x, y, width, height, xSubsampling, ySubsampling, cameraIndex));
        GC.KeepAlive(this);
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
        /// ExactSpelling makes the runtime bind only the exact export name, and Cdecl means the
        /// caller cleans the stack. Every import in these declarations uses both.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoGeoCal_ApplyActiveArea(IntPtr self, uint arg1, uint arg2, uint arg3, uint arg4, uint arg5, uint arg6, ulong arg7);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoGeoCal_CalWindow(IntPtr self, ulong arg1, uint* arg2, uint* arg3, uint* arg4, uint* arg5, uint* arg6, uint* arg7);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoGeoCal_CameraCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoGeoCal_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoGeoCal_Roll(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoGeoCal_Save(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoGeoCal_Timestamp(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoGeoCal_XCenterFit(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoGeoCal_XResolutionFit(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoGeoCal_YCenterFit(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoGeoCal_YResolutionFit(IntPtr self, ulong value);
        /// <summary>
        /// KTypeId dereferences this pointer each time it is read.
        /// </summary>
        internal static unsafe void** __imp_xxGoGeoCal_type = (void**)-1;
        /// <summary>
        /// Returns a status and writes the calibration handle through geoCal. The sensor
        /// constructor passes the address of a local here.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_GeoCal(IntPtr self, IntPtr* geoCal);
    }
}
