/*
 * Identifies which kind of data an output sends, held as an int in a struct with nine named values
 * from None at 0 to Tracheid at 8. Implicit conversions to and from int, together with integer
 * equality, let code pass it wherever an int is expected and compare it against the constants
 * directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Kind of data that an output sends.
/// </summary>
public struct GoOutputSource
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoOutputSource_type)); }} }

    /// <summary>
    /// Also the default: a zero-initialized GoOutputSource equals None.
    /// </summary>
    public const int None = 0;

    public const int Video = 1;

    public const int Range = 2;

    public const int Profile = 3;

    public const int Surface = 4;

    public const int Section = 5;

    public const int Measurement = 6;

    public const int Event = 7;

    public const int Tracheid = 8;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoOutputSource(int v) { ev = v; }

    /// <summary>
    /// Accepts any int, so converting a number such as 12 yields a GoOutputSource that equals no
    /// named constant.
    /// </summary>
    public static implicit operator GoOutputSource(int v) { var tmp_ = default(GoOutputSource); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoOutputSource v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoOutputSource other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoOutputSource a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoOutputSource a, GoOutputSource b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoOutputSource a, int b) { return a.ev != b; }

    /// <summary>
    /// Negates Equals, which keeps this operator the exact opposite of the matching ==.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoOutputSource a, GoOutputSource b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoOutputSource_type = (void**)-1;
    }
}
