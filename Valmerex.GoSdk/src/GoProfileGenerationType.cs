/*
 * Keeps a single int and names four values for it: Continuous 0, FixedLength 1, VariableLength 2
 * and Rotational 3. Implicit conversions make the struct and the int interchangeable, and equality
 * and hashing look at the int alone.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// How profiles are grouped into a surface.
/// </summary>
public struct GoProfileGenerationType
{

    /// <summary>
    /// Dereferences Module1.__imp_xxGoProfileGenerationType_type as a long pointer and wraps the
    /// value in Zen.KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileGenerationType_type)); }} }

    public const int Continuous = 0;

    public const int FixedLength = 1;

    public const int VariableLength = 2;

    public const int Rotational = 3;

    /// <summary>
    /// This is the only field, so a default instance holds 0, which is Continuous.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileGenerationType(int v) { ev = v; }

    public static implicit operator GoProfileGenerationType(int v) { var tmp_ = default(GoProfileGenerationType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileGenerationType v) { return v.ev; }

    /// <summary>
    /// The hash is ev itself, so, for example, Rotational hashes to 3.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileGenerationType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGenerationType a, int b) { return a.ev == b; }

    /// <summary>
    /// Routes through Equals, so it agrees with the int overload for the same stored number.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGenerationType a, GoProfileGenerationType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGenerationType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGenerationType a, GoProfileGenerationType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileGenerationType_type = (void**)-1;
    }
}
