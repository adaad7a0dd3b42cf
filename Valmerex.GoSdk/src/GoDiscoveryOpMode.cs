using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents device discovery operation mode.
  /// </summary>
  public struct GoDiscoveryOpMode
  {
    /// <summary>
    /// A default or zeroed value holds 0, which is NOT_AVAILABLE. The only outgoing conversion is
    /// to byte, and that cast keeps the low 8 bits. For example, 259 converts to 3, which is
    /// ACCELERATOR, and 256 converts to 0. Equality and GetHashCode use the full int, so 259 and 3
    /// differ here but match once converted. Values above 255 therefore behave differently before
    /// and after conversion.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoDiscoveryOpMode"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoDiscoveryOpMode_type));

    /// <summary>Gets or sets a value indicating whether the mode is not available, standalone, virtual, or is discovered exclusively by an accelerator.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoDiscoveryOpMode"/> structure with the specified value.</summary>
    public GoDiscoveryOpMode(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoDiscoveryOpMode other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoDiscoveryOpMode a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoDiscoveryOpMode a, GoDiscoveryOpMode b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoDiscoveryOpMode a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoDiscoveryOpMode a, GoDiscoveryOpMode b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator byte (GoDiscoveryOpMode v) => (byte)v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoDiscoveryOpMode (int v) => new GoDiscoveryOpMode { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>Sensor is not in discovery mode.</summary>
    public const int NOT_AVAILABLE = 0;
    /// <summary>Sensor is discovered and will be used locally.</summary>
    public const int STANDALONE = 1;
    /// <summary>Sensor is discovered and will be used remotely.</summary>
    public const int VIRTUAL = 2;
    /// <summary>Sensor is discovered exclusively by an accelerator.</summary>
    public const int ACCELERATOR = 3;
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
        internal static unsafe void** __imp_xxGoDiscoveryOpMode_type = (void**)-1;
    }
}
