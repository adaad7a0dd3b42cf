/*
 * Gives a decision code (Ok, InvalidValue or InvalidAnchor) its own struct type around one int.
 * The struct converts implicitly in both directions and compares by value, and KTypeId fetches its
 * native type through Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Why a measurement has the decision it has.
/// </summary>
public struct GoDecisionCode
{

    /// <summary>
    /// Reads the 64-bit value at the Module1 pointer's target on each call and wraps it in a new
    /// KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoDecisionCode_type)); }} }

    public const int Ok = 0;

    public const int InvalidValue = 1;

    public const int InvalidAnchor = 2;

    /// <summary>
    /// Not range-checked; default(GoDecisionCode) is 0, which equals Ok.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoDecisionCode(int v) { ev = v; }

    public static implicit operator GoDecisionCode(int v) { var tmp_ = default(GoDecisionCode); tmp_.ev = v; return tmp_; }

    /// <summary>
    /// Returns the raw code, so a GoDecisionCode can be passed wherever an int is taken;
    /// InvalidAnchor becomes 2.
    /// </summary>
    public static implicit operator int(GoDecisionCode v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoDecisionCode other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDecisionCode a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDecisionCode a, GoDecisionCode b) { return a.Equals(b); }

    /// <summary>
    /// A code holding 1 tested with != InvalidValue gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDecisionCode a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDecisionCode a, GoDecisionCode b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoDecisionCode_type = (void**)-1;
    }
}
