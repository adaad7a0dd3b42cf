/*
 * Names each data message kind by an int constant, from Unknown at -1 through Mesh at 17. The
 * wrapping struct converts implicitly to and from int, compares by value and exposes its native
 * type through KTypeId.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Kind of a data message; one constant per data message class.
/// </summary>
public struct GoDataMessageType
{

    /// <summary>
    /// Wraps the 64-bit handle at the Module1 pointer's address in a new Zen.KType each time it is
    /// read.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoDataMessageType_type)); }} }

    /// <summary>
    /// Unknown is -1, not 0: default(GoDataMessageType) holds 0 and so equals Stamp, so code that
    /// needs Unknown must set it explicitly.
    /// </summary>
    public const int Unknown = -1;

    public const int Stamp = 0;

    public const int Video = 1;

    public const int Range = 2;

    public const int RangeIntensity = 3;

    public const int UniformProfile = 4;

    public const int ProfilePointCloud = 5;

    public const int ProfileIntensity = 6;

    public const int UniformSurface = 7;

    public const int SurfacePointCloud = 8;

    public const int SurfaceIntensity = 9;

    public const int Section = 10;

    public const int SectionIntensity = 11;

    public const int Measurement = 12;

    public const int Alignment = 13;

    public const int ExposureCalibration = 14;

    public const int EdgeMatch = 15;

    public const int Generic = 16;

    public const int Mesh = 17;

    /// <summary>
    /// Any int is kept, including values above 17 that match no constant.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoDataMessageType(int v) { ev = v; }

    public static implicit operator GoDataMessageType(int v) { var tmp_ = default(GoDataMessageType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoDataMessageType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// Compares the raw int, so a message type holding 12 equals Measurement.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoDataMessageType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataMessageType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataMessageType a, GoDataMessageType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataMessageType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataMessageType a, GoDataMessageType b) { return !a.Equals(b); }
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
        /// KTypeId dereferences this pointer as a 64-bit value, so it must point at the handle
        /// before that property is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoDataMessageType_type = (void**)-1;
    }
}
