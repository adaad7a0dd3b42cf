/*
 * Reads descriptive information about a sensor from a native handle: id, firmware version, role,
 * state, buddy details and main device id. Every member is a getter that makes one native call and
 * converts the raw result into its managed form. That means a KVersion cast, an int stored in a
 * new GoRole, GoState or GoBuddyState, or a byte turned into a bool. GC.KeepAlive then runs after
 * the call. None of these members write back to the native object.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk {
public class GoSensorInfo : KObject {
    protected override KRefStyle InternalDefaultRefStyle {
        get { var temp = DefaultRefStyle; GC.KeepAlive(this); return temp; }
    }

    public static unsafe KType KTypeId {
        get { var p = Module1.__imp_xxGoSensorInfo_type; return new KType(new IntPtr(*(long*)p)); }
    }

    public static KRefStyle DefaultRefStyle {
        get { return KRefStyle.None; }
    }

    /// <summary>
    /// The only constructor, so instances always wrap an existing native handle.
    /// </summary>
    public GoSensorInfo(IntPtr handle) : base(handle) {
    }

    public unsafe uint Id {
        get {
            var temp = Module1.GoSensorInfo_Id(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe KVersion Firmware {
        get {
            // The raw uint goes through an explicit conversion to KVersion.
            var temp = (KVersion)Module1.GoSensorInfo_Firmware(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe GoRole Role {
        get {
            var temp = new GoRole();
            // Native code returns the role as an int, stored through Value of a fresh GoRole.
            // State and BuddyableStatus follow the same steps with their own types.
            var temp_result = Module1.GoSensorInfo_Role(Handle);
            temp.Value = temp_result;
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** True if the sensor has a buddy. */
    public unsafe bool HasBuddy {
        // The native byte goes through ToBool, and the U1 attribute marks the bool as one byte
        // when it is marshaled.
        [return: MarshalAs(UnmanagedType.U1)] get {
            var temp = KInternalUtils.ToBool(Module1.GoSensorInfo_HasBuddy(Handle));
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** The id of the buddy sensor. */
    public unsafe uint BuddyId {
        get {
            // Read without consulting HasBuddy, so it returns whatever id the native side reports
            // either way.
            var temp = Module1.GoSensorInfo_BuddyId(Handle);
            GC.KeepAlive(this);
            return temp;
        }
    }

    public unsafe GoState State {
        get {
            var temp = new GoState();
            var temp_result = Module1.GoSensorInfo_State(Handle);
            temp.Value = temp_result;
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** The buddyable status of the device. */
    public unsafe GoBuddyState BuddyableStatus {
        get {
            var temp = new GoBuddyState();
            var temp_result = Module1.GoSensorInfo_BuddyableStatus(Handle);
            temp.Value = temp_result;
            GC.KeepAlive(this);
            return temp;
        }
    }

    /** The id of the main device. */
    public unsafe uint MainId {
        get {
            var temp = Module1.GoSensorInfo_MainId(Handle);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensorInfo_BuddyId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensorInfo_BuddyableStatus(IntPtr self);
        /// <summary>
        /// Returns a plain uint, which the Firmware property casts to KVersion.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensorInfo_Firmware(IntPtr self);
        /// <summary>
        /// Declared as returning a byte rather than bool, so no bool marshaling applies here;
        /// HasBuddy converts the byte.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensorInfo_HasBuddy(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensorInfo_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensorInfo_MainId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensorInfo_Role(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensorInfo_State(IntPtr self);
        /// <summary>
        /// GoSensorInfo.KTypeId reads through this pointer.
        /// </summary>
        internal static unsafe void** __imp_xxGoSensorInfo_type = (void**)-1;
    }
}
