using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents the encoding modes of surface acqusition, which specifies the color of surface in the interest area.
  /// </summary>
  public struct GoSurfacePhaseFilter
  {
    /// <summary>
    /// A default or zeroed value holds 0, which reads as None, the setting marked as default. No
    /// range check is made, so integers outside 0 to 2 are stored as given and compare as ordinary
    /// numbers. The conversions to and from int are lossless, so the value reaches native code
    /// unchanged. GetHashCode returns the raw number, so two filters that compare equal always hash
    /// equal. The int overloads of == and != compare the raw number directly, for example
    /// Translucent equals 2, and they never look at the constant names.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoSurfacePhaseFilter"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoSurfacePhaseFilter_type));

    /// <summary>Gets or sets a value indicating whether the surface in the interest area is light-absorbing, reflective or translucent.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoSurfacePhaseFilter"/> structure with the specified value.</summary>
    public GoSurfacePhaseFilter(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoSurfacePhaseFilter other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSurfacePhaseFilter a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSurfacePhaseFilter a, GoSurfacePhaseFilter b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSurfacePhaseFilter a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSurfacePhaseFilter a, GoSurfacePhaseFilter b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator int (GoSurfacePhaseFilter v) => v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoSurfacePhaseFilter (int v) => new GoSurfacePhaseFilter { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>Default setting. Apply this option in the normal application.</summary>
    public const int None = 0;
    /// <summary>Applied for a light-absorbing or reflective surface.</summary>
    public const int Reflective = 1;
    /// <summary>Applied for a translucent surface.</summary>
    public const int Translucent = 2;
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
        internal static unsafe void** __imp_xxGoSurfacePhaseFilter_type = (void**)-1;
    }
}
