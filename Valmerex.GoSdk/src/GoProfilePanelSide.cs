/*
 * Keeps one int with two named constants, Left 0 and Right 1. Conversions to and from int are
 * implicit, and comparisons use the int only. The type handle is read through a pointer in
 * Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Side of a panel gap.
/// </summary>
public struct GoProfilePanelSide
{

    /// <summary>
    /// Dereferences the Module1 pointer as a long, and while the pointer is still at -1 this read
    /// is invalid.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfilePanelSide_type)); }} }

    public const int Left = 0;

    public const int Right = 1;

    /// <summary>
    /// This is the only field, so a default instance holds 0 and equals Left.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfilePanelSide(int v) { ev = v; }

    public static implicit operator GoProfilePanelSide(int v) { var tmp_ = default(GoProfilePanelSide); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfilePanelSide v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfilePanelSide other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfilePanelSide a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfilePanelSide a, GoProfilePanelSide b) { return a.Equals(b); }

    /// <summary>
    /// Compares ev with the int, so side != Right holds for 0 and for any other int besides 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfilePanelSide a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfilePanelSide a, GoProfilePanelSide b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfilePanelSide_type = (void**)-1;
    }
}
