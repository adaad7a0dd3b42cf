/*
 * Stores one int with five named constants, Pass 0, Fail 1, Valid 2, Invalid 3 and FailOrInvalid
 * 4, and converts it implicitly to and from int. Equality and hashing compare that int only, so
 * FailOrInvalid is a separate value and not Fail and Invalid combined.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Measurement result that a recording condition waits for.
/// </summary>
public struct GoReplayMeasurementResult
{

    /// <summary>
    /// Dereferences the Module1 pointer as a long and wraps it in Zen.KType, so the pointer must
    /// not still hold -1.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoReplayMeasurementResult_type)); }} }

    public const int Pass = 0;

    public const int Fail = 1;

    public const int Valid = 2;

    public const int Invalid = 3;

    public const int FailOrInvalid = 4;

    /// <summary>
    /// This is the only field, so default(GoReplayMeasurementResult) holds 0 and equals Pass.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoReplayMeasurementResult(int v) { ev = v; }

    /// <summary>
    /// There is no range check, so 5 converts to a value equal to none of the five constants.
    /// </summary>
    public static implicit operator GoReplayMeasurementResult(int v) { var tmp_ = default(GoReplayMeasurementResult); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoReplayMeasurementResult v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoReplayMeasurementResult other) { return ev == other.ev; }

    /// <summary>
    /// Compares ev with the int, so r == Fail is false when ev is 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayMeasurementResult a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayMeasurementResult a, GoReplayMeasurementResult b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayMeasurementResult a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayMeasurementResult a, GoReplayMeasurementResult b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoReplayMeasurementResult_type = (void**)-1;
    }
}
