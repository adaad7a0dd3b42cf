using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Represents the network security level authentication.
  /// </summary>
  public struct GoSecurityLevel
  {
    /// <summary>
    /// A default or zeroed value holds 0, which is SECURITY_NONE. Values come in as int but go out
    /// as uint, and the cast reinterprets the bits, so -1 converts to 4294967295. The constants are
    /// uint, and comparing them with this struct converts them first, through an overload that
    /// takes int. Equality and hashing use the signed int, so GetHashCode returns the raw number,
    /// for example 1 for SECURITY_BASIC.
    /// </summary>
    private int internalValue;

    /// <summary>Runtime type handle for <see cref="GoSecurityLevel"/>.</summary>
    public unsafe static KType KTypeId => new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoSecurityLevel_type));

    /// <summary>Gets or sets a value indicating what network security level authentication to utilize.</summary>
    public int Value { get { return internalValue; } set { internalValue = value; } }

    /// <summary>Initializes a new instance of the <see cref="GoSecurityLevel"/> structure with the specified value.</summary>
    public GoSecurityLevel(int v) { internalValue = v; }
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(int other) => internalValue == other;
    /// <summary>Determines whether the specified object is the same type and equal to the current instance.</summary>
    public bool Equals(GoSecurityLevel other) => internalValue == other.internalValue;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSecurityLevel a, int b) => a.internalValue == b;
    /// <summary>Determines whether a structure is the same type and equal to the specified object.</summary>
    public static bool operator == (GoSecurityLevel a, GoSecurityLevel b) => a.Equals(b);
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSecurityLevel a, int b) => a.internalValue != b;
    /// <summary>Determines whether a structure is not the same type and not equal to the specified object.</summary>
    public static bool operator != (GoSecurityLevel a, GoSecurityLevel b) => !a.Equals(b);
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator uint (GoSecurityLevel v) => (uint)v.internalValue;
    /// <summary>Converts a integer value to the integer representation.</summary>
    public static implicit operator GoSecurityLevel (int v) => new GoSecurityLevel { internalValue = v };
    /// <summary>Computes a hash code that contains the underlying value.</summary>
    public override int GetHashCode() => internalValue;

    /// <summary>No network security needed.</summary>
    public const uint SECURITY_NONE = 0;
    /// <summary>Network user authentication required.</summary>
    public const uint SECURITY_BASIC = 1;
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
        internal static unsafe void** __imp_xxGoSecurityLevel_type = (void**)-1;
    }
}
