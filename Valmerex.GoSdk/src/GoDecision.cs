/*
 * Carries a pass or fail decision as an int, with Fail at 0 and Pass at 1. It converts freely to
 * and from int and compares by value, and KTypeId returns the native type.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Measurement decision: whether the value lies between DecisionMin and DecisionMax.
/// </summary>
public struct GoDecision
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoDecision_type)); }} }

    public const int Fail = 0;

    public const int Pass = 1;

    /// <summary>
    /// The default value 0 equals Fail; values other than 0 and 1 are stored as given and equal
    /// neither constant.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoDecision(int v) { ev = v; }

    public static implicit operator GoDecision(int v) { var tmp_ = default(GoDecision); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoDecision v) { return v.ev; }

    /// <summary>
    /// Equal decisions yield equal hash codes because the raw int is returned.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoDecision other) { return ev == other.ev; }

    /// <summary>
    /// Allows checks such as decision == GoDecision.Pass, which compares ev with 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDecision a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDecision a, GoDecision b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDecision a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDecision a, GoDecision b) { return !a.Equals(b); }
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
        /// KTypeId reads this pointer's target as a 64-bit value.
        /// </summary>
        internal static unsafe void** __imp_xxGoDecision_type = (void**)-1;
    }
}
