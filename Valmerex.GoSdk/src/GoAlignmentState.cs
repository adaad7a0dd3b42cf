/*
 * Represents an alignment state as a plain int with NotAligned and Aligned constants. KTypeId
 * fetches the matching native type through Module1, and the operators compare raw values.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Whether the sensor holds an alignment.
/// </summary>
public struct GoAlignmentState
{

    /// <summary>
    /// Builds a new KType on each read from the 64-bit value stored at the address held in
    /// Module1's pointer.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoAlignmentState_type)); }} }

    public const int NotAligned = 0;

    public const int Aligned = 1;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoAlignmentState(int v) { ev = v; }

    public static implicit operator GoAlignmentState(int v) { var tmp_ = default(GoAlignmentState); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoAlignmentState v) { return v.ev; }

    /// <summary>
    /// Returns the raw value, so equal states hash equally, which keeps hashing consistent with
    /// both Equals overloads.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAlignmentState other) { return ev == other.ev; }

    /// <summary>
    /// Lets a state be compared directly with a constant: state == GoAlignmentState.Aligned
    /// compares ev with 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAlignmentState a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAlignmentState a, GoAlignmentState b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAlignmentState a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAlignmentState a, GoAlignmentState b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoAlignmentState_type = (void**)-1;
    }
}
