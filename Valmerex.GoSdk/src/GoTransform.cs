/*
 * Reads and writes a native transform. Encoder resolution and speed are single values, while the
 * x, y and z offsets and the x, y and z angles are each addressed per GoRole. The per-role members
 * send role.Value as an int to native code, so each role's values are read and written separately.
 * Setters forward the new double and route the returned status through KInternalUtils.Check, while
 * getters return the native double with no status. Every member calls GC.KeepAlive afterward so
 * the wrapper stays reachable during the call.
 */
#pragma warning disable 1591

using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk {
public class GoTransform : KObject {
    protected override KRefStyle InternalDefaultRefStyle {
        get { var temp = DefaultRefStyle; GC.KeepAlive(this); return temp; }
    }

    public static unsafe KType KTypeId {
        get { var p = Module1.__imp_xxGoTransform_type; return new KType(new IntPtr(*(long*)p)); }
    }

    public static KRefStyle DefaultRefStyle {
        get { return KRefStyle.None; }
    }

    /// <summary>
    /// The only constructor, so a transform wrapper always starts from an existing native handle.
    /// </summary>
    public GoTransform(IntPtr handle) : base(handle) {
    }

    /** Gets the encoder resolution. */
    public unsafe double EncoderResolution {
        get {
            // The getter returns the native double without any status check, while the setter
            // below is the checked path.
            var temp = Module1.GoTransform_EncoderResolution(Handle);
            GC.KeepAlive(this);
            return temp;
        }
        set {
            KInternalUtils.Check(Module1.GoTransform_SetEncoderResolution(Handle, value));
            GC.KeepAlive(this);
        }
    }

    public unsafe double Speed {
        get {
            // Works like EncoderResolution: an unchecked getter and a setter whose status goes
            // through Check.
            var temp = Module1.GoTransform_Speed(Handle);
            GC.KeepAlive(this);
            return temp;
        }
        set {
            KInternalUtils.Check(Module1.GoTransform_SetSpeed(Handle, value));
            GC.KeepAlive(this);
        }
    }

    /** Gets the x offset. */
    public unsafe double GetX(GoRole role) {
        // Only the int held in role.Value is sent; the GoRole object itself never crosses into
        // native code.
        var temp = Module1.GoTransform_X(Handle, role.Value);
        GC.KeepAlive(this);
        return temp;
    }

    /** Sets the x offset. */
    public unsafe void SetX(GoRole role, double offset) {
        // The parameter named offset is forwarded as the new x value for that role, after the role
        // int.
        KInternalUtils.Check(Module1.GoTransform_SetX(Handle, role.Value, offset));
        GC.KeepAlive(this);
    }

    /** Gets the y offset. */
    public unsafe double GetY(GoRole role) {
        var temp = Module1.GoTransform_Y(Handle, role.Value);
        GC.KeepAlive(this);
        return temp;
    }

    /** Sets the y offset. */
    public unsafe void SetY(GoRole role, double offset) {
        KInternalUtils.Check(Module1.GoTransform_SetY(Handle, role.Value, offset));
        GC.KeepAlive(this);
    }

    /** Gets the z offset. */
    public unsafe double GetZ(GoRole role) {
        // Works like GetX, but through the z entry point.
        var temp = Module1.GoTransform_Z(Handle, role.Value);
        GC.KeepAlive(this);
        return temp;
    }

    /** Sets the z offset. */
    public unsafe void SetZ(GoRole role, double offset) {
        KInternalUtils.Check(Module1.GoTransform_SetZ(Handle, role.Value, offset));
        GC.KeepAlive(this);
    }

    /** Gets the x angle. */
    public unsafe double GetXAngle(GoRole role) {
        // The angle getters share the offset getters' shape: role int in, double out.
        var temp = Module1.GoTransform_XAngle(Handle, role.Value);
        GC.KeepAlive(this);
        return temp;
    }

    /** Sets the x angle. */
    public unsafe void SetXAngle(GoRole role, double offset) {
        // Here the parameter named offset carries an angle, as it does in SetYAngle and SetZAngle.
        KInternalUtils.Check(Module1.GoTransform_SetXAngle(Handle, role.Value, offset));
        GC.KeepAlive(this);
    }

    /** Gets the y angle. */
    public unsafe double GetYAngle(GoRole role) {
        var temp = Module1.GoTransform_YAngle(Handle, role.Value);
        GC.KeepAlive(this);
        return temp;
    }

    /** Sets the y angle. */
    public unsafe void SetYAngle(GoRole role, double offset) {
        KInternalUtils.Check(Module1.GoTransform_SetYAngle(Handle, role.Value, offset));
        GC.KeepAlive(this);
    }

    /** Gets the z angle. */
    public unsafe double GetZAngle(GoRole role) {
        var temp = Module1.GoTransform_ZAngle(Handle, role.Value);
        GC.KeepAlive(this);
        return temp;
    }

    /** Sets the z angle. */
    public unsafe void SetZAngle(GoRole role, double offset) {
        // The last per-role setter: the status goes through Check, then GC.KeepAlive runs.
        KInternalUtils.Check(Module1.GoTransform_SetZAngle(Handle, role.Value, offset));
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_EncoderResolution(IntPtr self);
        /// <summary>
        /// Returns a status code, unlike the getter above, which returns the value itself.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetEncoderResolution(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetSpeed(IntPtr self, double value);
        /// <summary>
        /// The role arrives as arg1 and the new value as arg2. The other five per-role setters
        /// share this layout.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetX(IntPtr self, int arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetXAngle(IntPtr self, int arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetY(IntPtr self, int arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetYAngle(IntPtr self, int arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetZ(IntPtr self, int arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTransform_SetZAngle(IntPtr self, int arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_Speed(IntPtr self);
        /// <summary>
        /// The per-role getters take only the role int and return the double directly.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_X(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_XAngle(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_Y(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_YAngle(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_Z(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTransform_ZAngle(IntPtr self, int value);
        /// <summary>
        /// GoTransform.KTypeId reads through this pointer.
        /// </summary>
        internal static unsafe void** __imp_xxGoTransform_type = (void**)-1;
    }
}
