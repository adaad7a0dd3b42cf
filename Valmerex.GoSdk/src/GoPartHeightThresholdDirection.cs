/*
 * Selects on which side of the height threshold part data counts, stored as an int inside a struct
 * where Above is 0 and Below is 1. The struct converts to and from int implicitly and performs no
 * validation. Equality and hashing depend on the stored integer alone.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Side of the height threshold on which part data counts.
/// </summary>
public struct GoPartHeightThresholdDirection
{

    /// <summary>
    /// Reads the type handle through the Module1 pointer as a 64-bit integer each time, so that
    /// field must hold a readable address before this property is used.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoPartHeightThresholdDirection_type)); }} }

    public const int Above = 0;

    public const int Below = 1;

    /// <summary>
    /// Defaults to 0, so an unassigned direction means Above.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoPartHeightThresholdDirection(int v) { ev = v; }

    public static implicit operator GoPartHeightThresholdDirection(int v) { var tmp_ = default(GoPartHeightThresholdDirection); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoPartHeightThresholdDirection v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// Lets a direction be compared with a raw int such as 1 without converting it first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoPartHeightThresholdDirection other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPartHeightThresholdDirection a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPartHeightThresholdDirection a, GoPartHeightThresholdDirection b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPartHeightThresholdDirection a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPartHeightThresholdDirection a, GoPartHeightThresholdDirection b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoPartHeightThresholdDirection_type = (void**)-1;
    }
}
