using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk
{
  /// <summary>
  /// Contains the corner parameters.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 24, Pack = 16)]
  public unsafe partial struct GoPolygonCornerParameters
  {
    /// <summary>
    /// Runs once, before the first use. A mismatch leaves the type permanently unusable through a
    /// TypeInitializationException, which stops a wrong layout from reaching native code.
    /// </summary>
    static GoPolygonCornerParameters()
    {
      // 24 is the sum of the fields: Point takes 16 bytes at offset 0, and the handle at offset 16
      // takes 8.
      if (sizeof(GoPolygonCornerParameters) != 24)
        throw new InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoPolygonCornerParameters"));
    }

    /// <summary>Runtime type handle for <see cref="GoPolygonCornerParameters"/>.</summary>
    public unsafe static KType KTypeId { get { return new KType(Module1.xxcreateKType((void*)Module1.__imp_xxGoPolygonCornerParameters_type)); } }
    /// <summary>Corner point (x,z).</summary>
    [FieldOffset(0)]
    public KPoint64f Point;
    /// <summary>
    /// This is a raw native handle, not a managed reference, so copying the struct copies the
    /// handle. The public property wraps and replaces it.
    /// </summary>
    [FieldOffset(16)]
    private void* deviceIdxs;

    /// <summary>Determines whether the specified instance is equal to another instance.</summary>
    public override bool Equals(object obj)
    {
      // A null reference or another type compares as not equal and does not throw.
      if (!(obj is GoPolygonCornerParameters)) return false;

      // Unboxing gives a copy, and the typed overload then compares it.
      return Equals((GoPolygonCornerParameters)obj);
    }
    /// <summary>
    /// Compares the corner point and the native device index list handle.
    /// </summary>
    public bool Equals(GoPolygonCornerParameters other)
    {
      return Point.X == other.Point.X && Point.Y == other.Point.Y && deviceIdxs == other.deviceIdxs;
    }
    /// <summary>Determines whether specified instances are equal.</summary>
    public static bool operator == (GoPolygonCornerParameters a, GoPolygonCornerParameters b) =>
      a.Equals(b);
    /// <summary>Determines whether specified instances are not equal.</summary>
    public static bool operator != (GoPolygonCornerParameters a, GoPolygonCornerParameters b) =>
      !a.Equals(b);
    /// <summary>Unselected device indices.</summary>
    public KArrayList DeviceIdxs { get { KInternalUtils.AdjustRef(deviceIdxs, 1, null); return KInternalUtils.ToObject<KArrayList>(deviceIdxs); } set { deviceIdxs = KInternalUtils.ToHandle(value); } }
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
        internal static unsafe void** __imp_xxGoPolygonCornerParameters_type = (void**)-1;
    }
}
