/*
 * Chooses the algorithm that matches a part against a model, wrapped as an int in a struct where
 * Edge is 0, BoundingBox is 1 and Ellipse is 2. Implicit conversions to and from int carry the
 * value through unchanged, and equality compares the stored integers.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Algorithm that matches a part against a model.
/// </summary>
public struct GoPartMatchAlgorithm
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoPartMatchAlgorithm_type)); }} }

    public const int Edge = 0;

    public const int BoundingBox = 1;

    public const int Ellipse = 2;

    private int ev;

    /// <summary>
    /// Assigning through Value changes only the struct instance it is called on; a copy taken
    /// earlier keeps its old number.
    /// </summary>
    public int Value { get { return ev; } set { ev = value; } }

    public GoPartMatchAlgorithm(int v) { ev = v; }

    public static implicit operator GoPartMatchAlgorithm(int v) { var tmp_ = default(GoPartMatchAlgorithm); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoPartMatchAlgorithm v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// The U1 attribute marshals the bool result as a single byte when the method is called across
    /// an interop boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoPartMatchAlgorithm other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPartMatchAlgorithm a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPartMatchAlgorithm a, GoPartMatchAlgorithm b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPartMatchAlgorithm a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPartMatchAlgorithm a, GoPartMatchAlgorithm b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoPartMatchAlgorithm_type = (void**)-1;
    }
}
