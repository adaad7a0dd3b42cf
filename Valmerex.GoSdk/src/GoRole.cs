/*
 * Wraps a sensor role in a struct holding one int, so it converts implicitly to and from int and
 * compares by that int alone. KTypeId reads the native type handle through a Module1 slot that
 * Module1's static constructor fills from the library's xxGoRole_type export.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Role of a sensor in a buddy pair.
/// </summary>
public struct GoRole
{

    /// <summary>
    /// Dereferences the slot as a 64-bit value. The slot's -1 initializer never reaches this read,
    /// because touching Module1 runs Bind first.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoRole_type)); }} }

    public const int Main = 0;

    public const int Buddy = 1;

    /// <summary>
    /// Not range-checked: default(GoRole) holds 0 (Main), and any int, such as 7, is accepted but
    /// equals neither constant.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoRole(int v) { ev = v; }

    public static implicit operator GoRole(int v) { var tmp_ = default(GoRole); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoRole v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoRole other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoRole a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoRole a, GoRole b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoRole a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoRole a, GoRole b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoRole_type = (void**)-1;
    }
}
