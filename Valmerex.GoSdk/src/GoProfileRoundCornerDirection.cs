/*
 * Stores a single int with named constants Left 0 and Right 1, converts implicitly to and from
 * int, and bases equality and hashing on that int alone. KTypeId gets its handle by reading
 * through a native pointer kept in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Direction in which a round corner is searched.
/// </summary>
public struct GoProfileRoundCornerDirection
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileRoundCornerDirection_type)); }} }

    public const int Left = 0;

    public const int Right = 1;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileRoundCornerDirection(int v) { ev = v; }

    /// <summary>
    /// Starts from default and sets ev, matching the constructor. The value 2 converts unchanged
    /// though no constant names it.
    /// </summary>
    public static implicit operator GoProfileRoundCornerDirection(int v) { var tmp_ = default(GoProfileRoundCornerDirection); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileRoundCornerDirection v) { return v.ev; }

    /// <summary>
    /// The hash equals ev, so Right hashes to 1 and equal values always hash alike.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileRoundCornerDirection other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileRoundCornerDirection a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileRoundCornerDirection a, GoProfileRoundCornerDirection b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileRoundCornerDirection a, int b) { return a.ev != b; }

    /// <summary>
    /// Negates Equals, so it is true exactly when the two ints differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileRoundCornerDirection a, GoProfileRoundCornerDirection b) { return !a.Equals(b); }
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
        /// Read by KTypeId, so the -1 it starts with must be replaced by a readable address first.
        /// </summary>
        internal static unsafe void** __imp_xxGoProfileRoundCornerDirection_type = (void**)-1;
    }
}
