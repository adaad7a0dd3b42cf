/*
 * Holds a sensor state as one int behind eleven named constants from Offline (0) to Running (10).
 * Conversions to and from int are implicit and every comparison works on the int alone. A state
 * read from native code can therefore be compared directly with GoState.Ready or with 9.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// State of a sensor.
/// </summary>
public struct GoState
{

    /// <summary>
    /// The handle is the 64-bit value at the xxGoState_type export, which Module1's static
    /// constructor binds into the slot.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoState_type)); }} }

    public const int Offline = 0;

    public const int Online = 1;

    public const int Resetting = 2;

    public const int Incompatible = 3;

    public const int Inconsistent = 4;

    public const int Unresponsive = 5;

    public const int Cancelled = 6;

    public const int Incomplete = 7;

    public const int Busy = 8;

    public const int Ready = 9;

    public const int Running = 10;

    /// <summary>
    /// default(GoState) holds 0 and therefore equals Offline.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoState(int v) { ev = v; }

    public static implicit operator GoState(int v) { var tmp_ = default(GoState); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoState v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoState other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoState a, int b) { return a.ev == b; }

    /// <summary>
    /// Goes through Equals(GoState), so it agrees with != below, which negates the same call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoState a, GoState b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoState a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoState a, GoState b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoState_type = (void**)-1;
    }
}
