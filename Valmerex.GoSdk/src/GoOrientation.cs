/*
 * Names the placement of the sensors in a layout as an int wrapped in a struct, with Standalone,
 * Opposite, Wide and Reverse mapped to 0 through 3. Values convert implicitly to and from int
 * without range checks, and equality and hashing use the stored integer alone.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// How the sensors of a layout are placed.
/// </summary>
public struct GoOrientation
{

    /// <summary>
    /// Builds a new KType from the 64-bit value found at the Module1 pointer on every read; nothing
    /// is cached.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoOrientation_type)); }} }

    public const int Standalone = 0;

    public const int Opposite = 1;

    public const int Wide = 2;

    public const int Reverse = 3;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoOrientation(int v) { ev = v; }

    public static implicit operator GoOrientation(int v) { var tmp_ = default(GoOrientation); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoOrientation v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoOrientation other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoOrientation a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoOrientation a, GoOrientation b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoOrientation a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoOrientation a, GoOrientation b) { return !a.Equals(b); }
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
        /// KTypeId dereferences this field without a check, so it has to hold a readable address
        /// before that property is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoOrientation_type = (void**)-1;
    }
}
