/*
 * Names the strip point a measurement reports, Left (0), Right (1) or Bottom (2), as one int. It
 * converts implicitly to and from int and compares on that int alone. It sits in the Tools
 * namespace but still reaches Module1, which resolves from the enclosing Valmerex.GoSdk namespace.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
namespace Tools
{
using Zen = Valmerex.Zen;
/// <summary>
/// Point of a strip that a strip measurement reports.
/// </summary>
public struct GoProfileStripLocation
{

    /// <summary>
    /// Reads the 64-bit handle at the address Bind stored for xxGoProfileStripLocation_type.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileStripLocation_type)); }} }

    public const int Left = 0;

    public const int Right = 1;

    public const int Bottom = 2;

    /// <summary>
    /// default is 0 and so equals Left; other ints are kept unchanged.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileStripLocation(int v) { ev = v; }

    public static implicit operator GoProfileStripLocation(int v) { var tmp_ = default(GoProfileStripLocation); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileStripLocation v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileStripLocation other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripLocation a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripLocation a, GoProfileStripLocation b) { return a.Equals(b); }

    /// <summary>
    /// Compares against a plain int, so loc != 2 is true for Left and Right.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripLocation a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripLocation a, GoProfileStripLocation b) { return !a.Equals(b); }
}
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileStripLocation_type = (void**)-1;
    }
}
