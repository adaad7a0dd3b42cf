/*
 * Names the ways a spot is picked in a camera column, as one int with five constants from 0 to 4.
 * The struct converts implicitly to and from int and compares and hashes by that int only. It gets
 * its native type handle from the xxGoSpotSelectionType_type export through Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// How the spot of a camera column is chosen when there are several.
/// </summary>
public struct GoSpotSelectionType
{

    /// <summary>
    /// Reads the handle as a 64-bit value at the address that Bind stored; the -1 initializer is
    /// replaced first.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoSpotSelectionType_type)); }} }

    public const int Best = 0;

    public const int Top = 1;

    public const int Bottom = 2;

    public const int None = 3;

    public const int Continuity = 4;

    /// <summary>
    /// No range check: default is 0 (Best), and a value such as 5 passes through unchanged.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoSpotSelectionType(int v) { ev = v; }

    /// <summary>
    /// Builds from default and sets the field, giving the same result as the constructor.
    /// </summary>
    public static implicit operator GoSpotSelectionType(int v) { var tmp_ = default(GoSpotSelectionType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoSpotSelectionType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoSpotSelectionType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSpotSelectionType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSpotSelectionType a, GoSpotSelectionType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSpotSelectionType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSpotSelectionType a, GoSpotSelectionType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoSpotSelectionType_type = (void**)-1;
    }
}
