/*
 * Reports a buddy state code as an int-backed struct: Ok, Error and three specific refusal
 * reasons. The struct converts to and from int and compares by raw value.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Whether a sensor can be buddied, and why not.
/// </summary>
public struct GoBuddyState
{

    /// <summary>
    /// Reads the type handle anew on each call from the address held in Module1's pointer.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoBuddyState_type)); }} }

    /// <summary>
    /// Ok is 0, so a default-initialized GoBuddyState reads as Ok.
    /// </summary>
    public const int Ok = 0;

    public const int Error = 1;

    public const int AlreadyBuddied = 2;

    public const int VersionMismatch = 3;

    public const int ModelMismatch = 4;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoBuddyState(int v) { ev = v; }

    /// <summary>
    /// Allows a raw code to be returned as a state without any check: an int 3 becomes
    /// VersionMismatch.
    /// </summary>
    public static implicit operator GoBuddyState(int v) { var tmp_ = default(GoBuddyState); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoBuddyState v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoBuddyState other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoBuddyState a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoBuddyState a, GoBuddyState b) { return a.Equals(b); }

    /// <summary>
    /// Compares ev with the int directly, so a state holding 4 tested with != ModelMismatch gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoBuddyState a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoBuddyState a, GoBuddyState b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoBuddyState_type = (void**)-1;
    }
}
