/*
 * Exposes one edge of a part-matching model as a managed object over a native handle. Each getter
 * passes the handle to a function imported from GoSdk32, converts the result, then calls
 * GC.KeepAlive so the wrapper cannot be collected while the native call still uses the handle.
 * Enum-like results get the raw native integer; the removed-points count arrives unsigned.
 */
#pragma warning disable 1591

using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk {
/// <summary>
/// Read-only wrapper over one edge of a part-matching model; it has no setters.
/// </summary>
public class GoPartModelEdge : KObject {
    protected override KRefStyle InternalDefaultRefStyle {
        get { var temp = DefaultRefStyle; GC.KeepAlive(this); return temp; }
    }

    public static unsafe KType KTypeId {
        // The type descriptor is read through the imported pointer on every access rather than
        // cached.
        get { var p = Module1.__imp_xxGoPartModelEdge_type; return new KType(new IntPtr(*(long*)p)); }
    }

    public static KRefStyle DefaultRefStyle {
        get { return KRefStyle.None; }
    }

    /// <summary>
    /// No native call happens here; the handle goes to KObject as given. GoPartModel.GetEdge
    /// produces instances through KInternalUtils.ToObject.
    /// </summary>
    public GoPartModelEdge(IntPtr handle) : base(handle) {
    }

    public unsafe GoImageType ImageType {
        get {
            // The raw native image type is stored without validation.
            var temp = new GoImageType();
            var temp_result = Module1.GoPartModelEdge_ImageType(Handle);
            temp.Value = temp_result;
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe GoDataSource ImageSource {
        get {
            var temp = new GoDataSource();
            var temp_result = Module1.GoPartModelEdge_ImageSource(Handle);
            // As with ImageType, the native integer is copied into Value unchanged.
            temp.Value = temp_result;
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe long RemovedPointsLength {
        get {
            var temp = Module1.GoPartModelEdge_RemovedPointsLength(Handle);
            GC.KeepAlive(this);
            // The native count is unsigned and is cast to long, so a value above long.MaxValue
            // would turn negative.
            return (long)temp;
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
        /// <summary>
        /// Enum-valued entry points return int, which the getters place into Value;
        /// RemovedPointsLength returns ulong.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartModelEdge_ImageSource(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartModelEdge_ImageType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoPartModelEdge_RemovedPointsLength(IntPtr self);
        internal static unsafe void** __imp_xxGoPartModelEdge_type = (void**)-1;
    }
}
