using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents the hardware accelerator state.
  /// </summary>
  public struct GoSensorAccelState
  {
    /// <summary>
    /// A default or zeroed value holds 0, which is STATE_UNKNOWN. Any integer is accepted, so
    /// values outside 0 to 4 are stored and compared as ordinary numbers. The int conversions keep
    /// the value unchanged in both directions. GetHashCode returns the raw number, so equal states
    /// always hash equal. The constants are plain int fields, not enum members, so a switch over
    /// them has no exhaustiveness check. Comparing with an int matches on the number alone, for
    /// example STATE_FW_MISMATCH equals 4.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoSensorAccelState"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoSensorAccelState_type));

    /// <summary>Gets or sets a value indicating whether the hardware accelerator is available, unavailable, or inuse.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoSensorAccelState"/> structure with the specified value.</summary>
    public GoSensorAccelState(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoSensorAccelState other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSensorAccelState a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSensorAccelState a, GoSensorAccelState b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSensorAccelState a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSensorAccelState a, GoSensorAccelState b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator int (GoSensorAccelState v) => v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoSensorAccelState (int v) => new GoSensorAccelState { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>Hardware accelerator status not known.</summary>
    public const int STATE_UNKNOWN = 0;
    /// <summary>Hardware accelerator is available for use.</summary>
    public const int STATE_AVAILABLE = 1;
    /// <summary>Sensor is actively using the hardware accelerator.</summary>
    public const int STATE_ACCELERATED = 2;
    /// <summary>Hardware accelerator is unavailable for use due to another application using it.</summary>
    public const int STATE_ACCELERATED_BY_OTHER = 3;
    /// <summary>Hardware accelerator is unavailable for use due to incompatible firmware.</summary>
    public const int STATE_FW_MISMATCH = 4;
  }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoSensorAccelState_type = (void**)-1;
    }
}
