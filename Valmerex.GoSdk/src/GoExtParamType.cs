using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents the extended parameter type.
  /// </summary>
  public struct GoExtParamType
  {
    /// <summary>
    /// A default or zeroed value holds 0, which reads as EXT_PARAM_TYPE_INT and not
    /// EXT_PARAM_TYPE_UNKNOWN. Unknown is -1, so a value that was never assigned looks like an
    /// integer parameter. Any int is accepted without a range check, so numbers past 10 or below -1
    /// are stored and compared as given. The int conversions in both directions are lossless, so -1
    /// passes through unchanged. GetHashCode returns the raw number, so equal types hash equal; -1
    /// hashes to -1.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoExtParamType"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoExtParamType_type));

    /// <summary>Gets or sets a value indicating the parameter name.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoExtParamType"/> structure with the specified value.</summary>
    public GoExtParamType(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoExtParamType other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoExtParamType a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoExtParamType a, GoExtParamType b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoExtParamType a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoExtParamType a, GoExtParamType b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator int (GoExtParamType v) => v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoExtParamType (int v) => new GoExtParamType { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>The parameter type is unknown.</summary>
    public const int EXT_PARAM_TYPE_UNKNOWN = -1;
    /// <summary>Integer parameter type.</summary>
    public const int EXT_PARAM_TYPE_INT = 0;
    /// <summary>Float parameter type.</summary>
    public const int EXT_PARAM_TYPE_FLOAT = 1;
    /// <summary>Boolean parameter type.</summary>
    public const int EXT_PARAM_TYPE_BOOL = 2;
    /// <summary>String parameter type.</summary>
    public const int EXT_PARAM_TYPE_STRING = 3;
    /// <summary>Region parameter type.</summary>
    public const int EXT_PARAM_TYPE_REGION = 4;
    /// <summary>3D region parameter type.</summary>
    public const int EXT_PARAM_TYPE_REGION_3D = 5;
    /// <summary>2D region parameter type.</summary>
    public const int EXT_PARAM_TYPE_REGION_2D = 6;
    /// <summary>Feature parameter type.</summary>
    public const int EXT_PARAM_TYPE_FEATURE = 7;
    /// <summary>Measurement parameter type.</summary>
    public const int EXT_PARAM_TYPE_MEASUREMENT = 8;
    /// <summary>Data pipeline input parameter type.</summary>
    public const int EXT_PARAM_TYPE_DATA_INPUT = 9;
    /// <summary>Point set region parameter type.</summary>
    public const int EXT_PARAM_TYPE_POINT_SET_REGION = 10;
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
        internal static unsafe void** __imp_xxGoExtParamType_type = (void**)-1;
    }
}
