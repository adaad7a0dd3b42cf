using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents a power supply voltage setting.
  /// </summary>
  public struct GoVoltageSetting
  {
    /// <summary>
    /// A default or zeroed value holds 0, which is VOLTAGE_48, matching the stated default. Values
    /// come in as int but go out only as ushort, and that cast keeps the low 16 bits, so 65537
    /// converts to 1, which is VOLTAGE_24. Negative values wrap as well: -1 becomes 65535. Equality
    /// and hashing use the full int, so 65537 and 1 compare unequal here yet convert to the same
    /// ushort.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoVoltageSetting"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoVoltageSetting_type));

    /// <summary>Gets or sets a value indicating which voltage setting that's desired. The default is 48V.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoVoltageSetting"/> structure with the specified value.</summary>
    public GoVoltageSetting(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoVoltageSetting other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoVoltageSetting a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoVoltageSetting a, GoVoltageSetting b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoVoltageSetting a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoVoltageSetting a, GoVoltageSetting b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator ushort (GoVoltageSetting v) => (ushort)v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoVoltageSetting (int v) => new GoVoltageSetting { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>Desired voltage 48V.</summary>
    public const ushort VOLTAGE_48 = 0;
    /// <summary>Desired voltage 24V.</summary>
    public const ushort VOLTAGE_24 = 1;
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
        internal static unsafe void** __imp_xxGoVoltageSetting_type = (void**)-1;
    }
}
