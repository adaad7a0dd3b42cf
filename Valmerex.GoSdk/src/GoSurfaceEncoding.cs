using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents the encoding modes of surface acquisition, which determines how many frames are grabbed. If not set to standard, the sensor will exhibit a lower frame rate.
  /// </summary>
  public struct GoSurfaceEncoding
  {
    /// <summary>
    /// A default or zeroed value holds 0, which reads as Standard. Any integer is accepted, so
    /// values other than 0 and 1 can be stored and compared, and nothing rejects them here. The
    /// implicit conversions to and from int keep the stored value unchanged, so it passes to native
    /// code as it is. Because GetHashCode returns the value itself, equal encodings always give
    /// equal hash codes. Comparing with a plain int matches on the raw number, for example
    /// Interreflection equals 1.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoSurfaceEncoding"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoSurfaceEncoding_type));

    /// <summary>Gets or sets a value indicating whether to acquire a single image frame or multiple image frames.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoSurfaceEncoding"/> structure with the specified value.</summary>
    public GoSurfaceEncoding(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoSurfaceEncoding other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSurfaceEncoding a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSurfaceEncoding a, GoSurfaceEncoding b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSurfaceEncoding a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSurfaceEncoding a, GoSurfaceEncoding b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator int (GoSurfaceEncoding v) => v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoSurfaceEncoding (int v) => new GoSurfaceEncoding { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>Acquire a single image frame.</summary>
    public const int Standard = 0;
    /// <summary>Acquire multiple image frames.</summary>
    public const int Interreflection = 1;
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
        internal static unsafe void** __imp_xxGoSurfaceEncoding_type = (void**)-1;
    }
}
