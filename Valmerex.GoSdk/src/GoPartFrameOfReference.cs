/*
 * Stores the frame of reference for detected part coordinates as an integer inside a struct, with
 * Sensor, Scan and Part as 0, 1 and 2. It converts implicitly both ways with int and compares by
 * that integer, so a setting read as an int can be tested against the constants without a cast.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Frame of reference of detected part coordinates.
/// </summary>
public struct GoPartFrameOfReference
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoPartFrameOfReference_type)); }} }

    public const int Sensor = 0;

    public const int Scan = 1;

    public const int Part = 2;

    /// <summary>
    /// Zero in a default instance, which reads as Sensor.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoPartFrameOfReference(int v) { ev = v; }

    public static implicit operator GoPartFrameOfReference(int v) { var tmp_ = default(GoPartFrameOfReference); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoPartFrameOfReference v) { return v.ev; }

    /// <summary>
    /// Uses the stored integer as the hash, so Part hashes to 2 and equal values always share a
    /// hash.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoPartFrameOfReference other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPartFrameOfReference a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPartFrameOfReference a, GoPartFrameOfReference b) { return a.Equals(b); }

    /// <summary>
    /// Compares against a plain int, so frame != GoPartFrameOfReference.Part is true for every
    /// stored value other than 2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPartFrameOfReference a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPartFrameOfReference a, GoPartFrameOfReference b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoPartFrameOfReference_type = (void**)-1;
    }
}
