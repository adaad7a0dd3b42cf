using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents the demosaic algorithm used for color sensors.
  /// </summary>
  public struct GoDemosaicStyle
  {
    /// <summary>
    /// A default-constructed or zeroed value holds 0, which reads as Reduce. No range check is
    /// made, so any integer can be stored, including values outside 0 to 2, and comparisons treat
    /// them as ordinary values. The implicit conversions in both directions keep the integer
    /// unchanged, so a value can round-trip through native code without loss. GetHashCode returns
    /// the raw value, so equal styles always hash alike, as dictionary keys need. A GoDemosaicStyle
    /// compared with a plain int matches when the integers are equal, for example Bilinear (1)
    /// equals 1.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoDemosaicStyle"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoDemosaicStyle_type));

    /// <summary>Gets or sets a value indicating whether the specified texture components are red or blue.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoDemosaicStyle"/> structure with the specified value.</summary>
    public GoDemosaicStyle(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoDemosaicStyle other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoDemosaicStyle a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoDemosaicStyle a, GoDemosaicStyle b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoDemosaicStyle a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoDemosaicStyle a, GoDemosaicStyle b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator int (GoDemosaicStyle v) => v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoDemosaicStyle (int v) => new GoDemosaicStyle { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>Uses half the color pixels value for each grayscale pixel value.</summary>
    public const int Reduce = 0;
    /// <summary>Uses bilinear interpolation of adjoining pixels.</summary>
    public const int Bilinear = 1;
    /// <summary>Uses gradient of adjoining pixels.</summary>
    public const int Gradient = 2;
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
        internal static unsafe void** __imp_xxGoDemosaicStyle_type = (void**)-1;
    }
}
