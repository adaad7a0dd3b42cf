/*
 * Wraps a data step code in an int-backed struct, with None at -1 and Video through Tool at 0 to
 * 4. Conversions and operators treat the struct as its raw int, and KTypeId gives the native type.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Processing step that a data stream comes from.
/// </summary>
public struct GoDataStep
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoDataStep_type)); }} }

    /// <summary>
    /// None is -1, so default(GoDataStep), which holds 0, equals Video rather than None.
    /// </summary>
    public const int None = -1;

    public const int Video = 0;

    public const int Range = 1;

    public const int Surface = 2;

    public const int Section = 3;

    public const int Tool = 4;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoDataStep(int v) { ev = v; }

    /// <summary>
    /// Gives the same result as the constructor; assigning 4 yields Tool.
    /// </summary>
    public static implicit operator GoDataStep(int v) { var tmp_ = default(GoDataStep); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoDataStep v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoDataStep other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataStep a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataStep a, GoDataStep b) { return a.Equals(b); }

    /// <summary>
    /// Compares ev with the int directly, so a Surface step tested with != 2 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataStep a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataStep a, GoDataStep b) { return !a.Equals(b); }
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
        /// Must point to readable memory holding the 64-bit type handle when KTypeId reads it.
        /// </summary>
        internal static unsafe void** __imp_xxGoDataStep_type = (void**)-1;
    }
}
