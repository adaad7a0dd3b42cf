/*
 * Wraps an integer gamma-correction setting in a value type that converts implicitly to and from
 * int and compares by that integer. It exposes a runtime type handle that it reads through a
 * pointer field added to the shared partial Module1 class. No value is checked against the named
 * constants, so any int round-trips unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Gamma correction applied by the camera.
/// </summary>
public struct GoGammaType
{

    /// <summary>
    /// Dereferences the Module1 pointer as a 64-bit value on every read and wraps it in a new
    /// KType, so the pointer field must already address readable memory.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoGammaType_type)); }} }

    public const int None = 0;

    public const int Low = 1;

    public const int Medium = 2;

    public const int High = 3;

    /// <summary>
    /// Zero by default, so an uninitialized GoGammaType compares equal to None.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoGammaType(int v) { ev = v; }

    public static implicit operator GoGammaType(int v) { var tmp_ = default(GoGammaType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoGammaType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoGammaType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoGammaType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoGammaType a, GoGammaType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoGammaType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoGammaType a, GoGammaType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoGammaType_type = (void**)-1;
    }
}
