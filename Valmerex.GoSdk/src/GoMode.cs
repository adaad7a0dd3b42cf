/*
 * Encodes a sensor's scan mode as an int-backed struct, with Unknown as -1 and Video, Range,
 * Profile and Surface as 0 through 3. It converts implicitly to and from int and compares only the
 * stored integer.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Scan mode of a sensor.
/// </summary>
public struct GoMode
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoMode_type)); }} }

    public const int Unknown = -1;

    public const int Video = 0;

    public const int Range = 1;

    public const int Profile = 2;

    public const int Surface = 3;

    /// <summary>
    /// Is 0 in default(GoMode) or in an unassigned field, which equals Video rather than Unknown;
    /// code that needs Unknown as its starting state must assign -1 explicitly.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoMode(int v) { ev = v; }

    public static implicit operator GoMode(int v) { var tmp_ = default(GoMode); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoMode v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoMode other) { return ev == other.ev; }

    /// <summary>
    /// Compares directly against an int, so mode == GoMode.Surface checks ev == 3 without building
    /// a second GoMode.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoMode a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoMode a, GoMode b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoMode a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoMode a, GoMode b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoMode_type = (void**)-1;
    }
}
