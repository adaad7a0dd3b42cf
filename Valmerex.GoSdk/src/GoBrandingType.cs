using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents the branding type for maintenance.
  /// </summary>
  public struct GoBrandingType
  {
    /// <summary>
    /// A default or zeroed value holds 0, which reads as EVDARIA. No range check is made, so
    /// integers other than 0 to 2 are stored and compared as given. The int conversions in both
    /// directions are lossless, so values pass to native code unchanged. GetHashCode returns the
    /// raw number, so equal branding values always hash equal. The int overloads of == and !=
    /// compare the raw number, for example Custom equals 2.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoBrandingType"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoBrandingType_type));

    /// <summary>Gets or sets a value indicating whether the branding type is EVDARIA, unbranded, or custom.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoBrandingType"/> structure with the specified value.</summary>
    public GoBrandingType(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoBrandingType other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoBrandingType a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoBrandingType a, GoBrandingType b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoBrandingType a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoBrandingType a, GoBrandingType b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator int (GoBrandingType v) => v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoBrandingType (int v) => new GoBrandingType { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>Branded with EVDARIA corporate identity.</summary>
    public const int EVDARIA = 0;
    /// <summary>Unbranded.</summary>
    public const int Unbranded = 1;
    /// <summary>Branded with a custom corporate identity.</summary>
    public const int Custom = 2;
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
        internal static unsafe void** __imp_xxGoBrandingType_type = (void**)-1;
    }
}
