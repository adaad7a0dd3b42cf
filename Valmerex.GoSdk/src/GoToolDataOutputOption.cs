using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk
{
  /// <summary>Structure containing parameters for a tool output option.</summary>
  [StructLayout(LayoutKind.Explicit, Size = 152, Pack = 16)]
  public unsafe partial struct GoToolDataOutputOption
  {
    /// <summary>
    /// Runs once, before the first use of the type. A size mismatch makes the type unusable,
    /// because the exception surfaces as a TypeInitializationException on every later access. This
    /// stops a mismatched layout from being passed to native code.
    /// </summary>
    static GoToolDataOutputOption()
    {
      // 152 is the total of the explicit field offsets: Name takes bytes 0 to 63, Type takes 64 to
      // 127, DataType starts at 128, MinCount at 136 and MaxCount at 144, which ends at 152.
      if (sizeof(GoToolDataOutputOption) != 152)
        throw new InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoToolDataOutputOption"));
    }

    /// <summary>Runtime type handle for <see cref="GoToolDataOutputOption"/>.</summary>
    public unsafe static KType KTypeId { get { return new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoToolDataOutputOption_type)); } }
    /// <summary>Name of the tool output option.</summary>
    [FieldOffset(0)]
    public KText64 Name;
    /// <summary>Data type representing the output item (see associated data type).</summary>
    [FieldOffset(64)]
    public KText64 Type;
    /// <summary>Tool data type. Indicates the result data type the output item returns when supported by a [Tool]( #Processing_Tool).</summary>
    [FieldOffset(128)]
    public GoDataType DataType;
    /// <summary>Minimum number of items.</summary>
    [FieldOffset(136)]
    public KSize MinCount;
    /// <summary>Maximum number of items.</summary>
    [FieldOffset(144)]
    public KSize MaxCount;

    /// <summary>Determines whether the specified instance is equal to another instance.</summary>
    public override bool Equals(object obj)
    {
      // A null reference or any other type, including a boxed integer, compares as not equal and
      // does not throw.
      if (!(obj is GoToolDataOutputOption)) return false;

      // Unboxing gives a copy of the value, and the comparison then uses the strongly typed
      // overload.
      return Equals((GoToolDataOutputOption)obj);
    }
    /// <summary>
    /// Compares the name, the type, the data type and the counts.
    /// </summary>
    public bool Equals(GoToolDataOutputOption other)
    {
      return Name.ToString() == other.Name.ToString() && Type.ToString() == other.Type.ToString()
          && DataType.Equals(other.DataType) && (ulong)MinCount == (ulong)other.MinCount && (ulong)MaxCount == (ulong)other.MaxCount;
    }
    /// <summary>Determines whether specified instances are equal.</summary>
    public static bool operator == (GoToolDataOutputOption a, GoToolDataOutputOption b) =>
      a.Equals(b);
    /// <summary>Determines whether specified instances are not equal.</summary>
    public static bool operator != (GoToolDataOutputOption a, GoToolDataOutputOption b) =>
      !a.Equals(b);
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
        internal static unsafe void** __imp_xxGoToolDataOutputOption_type = (void**)-1;
    }
}
