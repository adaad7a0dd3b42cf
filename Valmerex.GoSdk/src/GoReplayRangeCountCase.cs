/*
 * Keeps one int with named constants AtAbove 0 and Below 1. Implicit conversions go both ways, and
 * equality and hashing use that int alone. KTypeId reads a type handle through a pointer field
 * kept in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Whether a range count condition holds at or above, or below, its threshold.
/// </summary>
public struct GoReplayRangeCountCase
{

    /// <summary>
    /// Reads a long at the address held in __imp_xxGoReplayRangeCountCase_type and wraps it as an
    /// IntPtr for Zen.KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoReplayRangeCountCase_type)); }} }

    public const int AtAbove = 0;

    public const int Below = 1;

    /// <summary>
    /// This is the only field, so default(GoReplayRangeCountCase) holds 0 and so equals AtAbove.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoReplayRangeCountCase(int v) { ev = v; }

    public static implicit operator GoReplayRangeCountCase(int v) { var tmp_ = default(GoReplayRangeCountCase); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoReplayRangeCountCase v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoReplayRangeCountCase other) { return ev == other.ev; }

    /// <summary>
    /// Compares ev with the int directly, so c == Below is true just when ev is 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayRangeCountCase a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayRangeCountCase a, GoReplayRangeCountCase b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayRangeCountCase a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayRangeCountCase a, GoReplayRangeCountCase b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        /// <summary>
        /// Starts at -1, which KTypeId must not read through, so it needs a readable address first.
        /// </summary>
        internal static unsafe void** __imp_xxGoReplayRangeCountCase_type = (void**)-1;
    }
}
