/*
 * Stores an alignment reference code as an int with the constants Fixed and Dynamic. Implicit
 * conversions in both directions let raw native codes and typed values mix freely in comparisons.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Alignment reference: one fixed alignment, or a dynamic alignment per recording.
/// </summary>
public struct GoAlignmentRef
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoAlignmentRef_type)); }} }

    public const int Fixed = 0;

    public const int Dynamic = 1;

    /// <summary>
    /// No range check is made: new GoAlignmentRef(5) is valid and equals neither Fixed nor Dynamic.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoAlignmentRef(int v) { ev = v; }

    /// <summary>
    /// Produces the same value as the constructor; an int such as 1 can be assigned where a
    /// GoAlignmentRef is expected, giving Dynamic.
    /// </summary>
    public static implicit operator GoAlignmentRef(int v) { var tmp_ = default(GoAlignmentRef); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoAlignmentRef v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAlignmentRef other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAlignmentRef a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAlignmentRef a, GoAlignmentRef b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAlignmentRef a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAlignmentRef a, GoAlignmentRef b) { return !a.Equals(b); }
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
        /// KTypeId dereferences this pointer as a 64-bit value, so it must point to readable memory
        /// holding the type handle before KTypeId is read.
        /// </summary>
        internal static unsafe void** __imp_xxGoAlignmentRef_type = (void**)-1;
    }
}
