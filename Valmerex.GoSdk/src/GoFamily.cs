/*
 * Labels a sensor family by an int, from Unknown at 0 through Displacement at 3. The struct
 * converts implicitly to and from int, compares by value and reports its native type through
 * KTypeId.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Family of a sensor model.
/// </summary>
public struct GoFamily
{

    /// <summary>
    /// Wraps the 64-bit handle stored at the Module1 pointer's address in a new KType on each read.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoFamily_type)); }} }

    /// <summary>
    /// Unknown is 0, so default(GoFamily) equals Unknown.
    /// </summary>
    public const int Unknown = 0;

    public const int LineProfile = 1;

    public const int Snapshot = 2;

    public const int Displacement = 3;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoFamily(int v) { ev = v; }

    public static implicit operator GoFamily(int v) { var tmp_ = default(GoFamily); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoFamily v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoFamily other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoFamily a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoFamily a, GoFamily b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoFamily a, int b) { return a.ev != b; }

    /// <summary>
    /// Negates Equals: two families differ when their raw ints differ, as with LineProfile and
    /// Snapshot (1 and 2).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoFamily a, GoFamily b) { return !a.Equals(b); }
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
        /// KTypeId reads this pointer's target as a 64-bit handle.
        /// </summary>
        internal static unsafe void** __imp_xxGoFamily_type = (void**)-1;
    }
}
