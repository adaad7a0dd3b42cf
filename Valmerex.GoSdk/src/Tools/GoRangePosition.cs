/*
 * Wraps a native range position tool behind a handle that is passed to the GoRangeTool base. Its
 * type id is read through a native import slot, and its default reference style is the constant 0.
 * Its Z measurement is fetched from the native library on each read. After every native call,
 * GC.KeepAlive holds the wrapper reachable until the call has returned.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{ // gen: class namespace

  public class GoRangePosition : GoRangeTool
  {
    // gen: class class_type_info kGOSDK_KMAKE xxGoRangePosition Controller
    // gen: class_props

    // gen: class protected_constructors GoRangeTool
    public GoRangePosition(IntPtr handle) : base(handle) { }

    // gen: class class_type_method

    protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
    {
      get
      {
        Valmerex.Zen.KRefStyle result = DefaultRefStyle;
        GC.KeepAlive(this);
        return result;
      }
    }

    public static Valmerex.Zen.KType KTypeId
    {
      get
      {
        unsafe
        {
          // Reads the slot's target as a 64-bit value and wraps it as the type handle that
          // GoRangeTools compares tool pointers against.
          IntPtr handle = new IntPtr(*(long*)Module1.__imp_xxGoRangePosition_type);
          return new Valmerex.Zen.KType(handle);
        }
      }
    }

    public static Valmerex.Zen.KRefStyle DefaultRefStyle
    {
      get
      {
        return unchecked((Valmerex.Zen.KRefStyle)(0));
      }
    }

    public GoRangePositionZ ZMeasurement
    {
      get
      {
        unsafe
        {
          // The native function returns a pointer to the Z measurement, and ToObject wraps it as a
          // GoRangePositionZ. This property has no setter.
          var refResult = KInternalUtils.ToObject<GoRangePositionZ>(Module1.GoRangePosition_ZMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoRangePosition_ZMeasurement(IntPtr self);
        internal static unsafe void** __imp_xxGoRangePosition_type = (void**)-1;
    }
}
