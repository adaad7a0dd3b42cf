/*
 * Gives managed access to a native part model: its name, edges, edge sensitivity, transformed data
 * region extents, z angle and image type choices. Read-only values come straight back from the
 * matching Module1 entry point as doubles, counts or wrapped handles. The settable ones (ZAngle,
 * ImageType, TargetEdgeSensitivity) send the new value to native code and pass the returned status
 * to KInternalUtils.Check. Edges and image type options are fetched one at a time by a long index,
 * which is cast to ulong before it crosses over. Every member ends with GC.KeepAlive so the
 * wrapper outlives the native call that uses its Handle.
 */
#pragma warning disable 1591

using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk {
public class GoPartModel : KObject {
    protected override KRefStyle InternalDefaultRefStyle {
        get { var temp = DefaultRefStyle; GC.KeepAlive(this); return temp; }
    }

    /// <summary>
    /// Same lookup as in the other wrappers: the value stored at the address in
    /// Module1.__imp_xxGoPartModel_type becomes the KType.
    /// </summary>
    public static unsafe KType KTypeId {
        get { var p = Module1.__imp_xxGoPartModel_type; return new KType(new IntPtr(*(long*)p)); }
    }

    public static KRefStyle DefaultRefStyle {
        get { return KRefStyle.None; }
    }

    /// <summary>
    /// This is the only constructor, so a part model wrapper always starts from a handle that
    /// already exists.
    /// </summary>
    public GoPartModel(IntPtr handle) : base(handle) {
    }

    public unsafe string Name {
        get {
            // TextToString turns the native character pointer into a managed string.
            var temp = KInternalUtils.TextToString(Module1.GoPartModel_Name(Handle));
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe long EdgeCount {
        get {
            var temp = Module1.GoPartModel_EdgeCount(Handle);
            GC.KeepAlive(this);
            // The native count is a ulong. The cast keeps it unchanged up to long.MaxValue, and
            // larger counts would come out negative.
            return (long)temp;
        }
    }

    public unsafe GoPartModelEdge GetEdge(long index) {
        // A negative index is cast to ulong before the call, so -1 arrives as
        // 18446744073709551615. ToObject<GoPartModelEdge> wraps whatever handle comes back.
        var temp = KInternalUtils.ToObject<GoPartModelEdge>(Module1.GoPartModel_EdgeAt(Handle, (ulong)index));
        GC.KeepAlive(this);
        return temp;
    }

    public unsafe double EdgeSensitivity {
        get {
            // Read-only; the settable sensitivity is TargetEdgeSensitivity further down.
            var temp = Module1.GoPartModel_EdgeSensitivity(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe double TransformedDataRegionX {
        get {
            // The six TransformedDataRegion getters each make their own native call, so reading
            // all six issues six separate calls rather than taking one snapshot.
            var temp = Module1.GoPartModel_TransformedDataRegionX(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe double TransformedDataRegionY {
        get {
            var temp = Module1.GoPartModel_TransformedDataRegionY(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe double TransformedDataRegionZ {
        get {
            var temp = Module1.GoPartModel_TransformedDataRegionZ(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe double TransformedDataRegionWidth {
        get {
            var temp = Module1.GoPartModel_TransformedDataRegionWidth(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe double TransformedDataRegionLength {
        get {
            var temp = Module1.GoPartModel_TransformedDataRegionLength(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe double TransformedDataRegionHeight {
        get {
            var temp = Module1.GoPartModel_TransformedDataRegionHeight(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe double ZAngle {
        get {
            var temp = Module1.GoPartModel_ZAngle(Handle);
            GC.KeepAlive(this);
            return temp;
        }
        set {
            // The double is sent unchanged and the status goes through Check. The getter reads
            // back whatever value the native object then holds.
            KInternalUtils.Check(Module1.GoPartModel_SetZAngle(Handle, value));
            GC.KeepAlive(this);
        }
    }

    public unsafe GoImageType ImageType {
        get {
            var temp = new GoImageType();
            // Native code returns the image type as a raw int, which is stored into a new
            // GoImageType through Value.
            var temp_result = Module1.GoPartModel_ImageType(Handle);
            temp.Value = temp_result;
            GC.KeepAlive(this);
            return temp;
        }
        set {
            // Only the raw int held in Value crosses into native code.
            int value_tmp = value.Value;
            KInternalUtils.Check(Module1.GoPartModel_SetImageType(Handle, value_tmp));
            GC.KeepAlive(this);
        }
    }

    public unsafe long ImageTypeOptionCount {
        get {
            var temp = Module1.GoPartModel_ImageTypeOptionCount(Handle);
            GC.KeepAlive(this);
            // Same ulong-to-long cast as EdgeCount, with the same limit at long.MaxValue.
            return (long)temp;
        }
    }

    public unsafe GoImageType GetImageTypeOption(long index) {
        var temp = new GoImageType();
        // The index goes through the same ulong cast as in GetEdge, and the int result is wrapped
        // in the same way as in the ImageType getter.
        var temp_result = Module1.GoPartModel_ImageTypeOptionAt(Handle, (ulong)index);
        temp.Value = temp_result;
        GC.KeepAlive(this);
        return temp;
    }

    public unsafe double TargetEdgeSensitivity {
        get {
            var temp = Module1.GoPartModel_TargetEdgeSensitivity(Handle);
            GC.KeepAlive(this);
            return temp;
        }
        set {
            // The setter's status goes through Check like the other setters, and the getter above
            // returns the native double directly.
            KInternalUtils.Check(Module1.GoPartModel_SetTargetEdgeSensitivity(Handle, value));
            GC.KeepAlive(this);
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
        /// Returns the handle for one edge; GetEdge wraps it.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoPartModel_EdgeAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoPartModel_EdgeCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_EdgeSensitivity(IntPtr self);
        /// <summary>
        /// Returns a raw int that the ImageType getter stores into GoImageType.Value.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartModel_ImageType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartModel_ImageTypeOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoPartModel_ImageTypeOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoPartModel_Name(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartModel_SetImageType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartModel_SetTargetEdgeSensitivity(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartModel_SetZAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_TargetEdgeSensitivity(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_TransformedDataRegionHeight(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_TransformedDataRegionLength(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_TransformedDataRegionWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_TransformedDataRegionX(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_TransformedDataRegionY(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_TransformedDataRegionZ(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartModel_ZAngle(IntPtr self);
        /// <summary>
        /// GoPartModel.KTypeId reads through this pointer.
        /// </summary>
        internal static unsafe void** __imp_xxGoPartModel_type = (void**)-1;
    }
}
