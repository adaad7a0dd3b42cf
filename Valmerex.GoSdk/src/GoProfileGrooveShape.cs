/*
 * Wraps one int with named constants U 0, V 1 and Open 2, converting it implicitly to and from int
 * and comparing and hashing by that int only. KTypeId reads a type handle through a pointer kept
 * in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Shape of the grooves that a groove tool looks for.
/// </summary>
public struct GoProfileGrooveShape
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileGrooveShape_type)); }} }

    public const int U = 0;

    public const int V = 1;

    public const int Open = 2;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileGrooveShape(int v) { ev = v; }

    /// <summary>
    /// Any int converts unchecked, so -1 produces a value that matches none of U, V or Open.
    /// </summary>
    public static implicit operator GoProfileGrooveShape(int v) { var tmp_ = default(GoProfileGrooveShape); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileGrooveShape v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    /// <summary>
    /// Values are equal when their ints match, so new GoProfileGrooveShape(1) equals a value
    /// converted from V.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileGrooveShape other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGrooveShape a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGrooveShape a, GoProfileGrooveShape b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGrooveShape a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGrooveShape a, GoProfileGrooveShape b) { return !a.Equals(b); }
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
        /// KTypeId dereferences this field. The initial -1 is not a readable address, so it must be
        /// set before that property is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoProfileGrooveShape_type = (void**)-1;
    }
}
