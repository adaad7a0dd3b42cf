/*
 * Wraps a native range thickness tool. Besides the type id and default reference style, it exposes
 * an on/off absolute setting and the thickness measurement object. Every property forwards
 * straight to an exported GoSdk32 function with the tool's handle and holds no state of its own.
 * GC.KeepAlive keeps the wrapper reachable until each native call has returned.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{ // gen: class namespace

  public class GoRangeThickness : GoRangeTool
  {
    // gen: class class_type_info kGOSDK_KMAKE xxGoRangeThickness Controller
    // gen: class_props

    // gen: class protected_constructors GoRangeTool
    public GoRangeThickness(IntPtr handle) : base(handle) { }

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
          IntPtr handle = new IntPtr(*(long*)Module1.__imp_xxGoRangeThickness_type);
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

    public bool AbsoluteEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // The native getter returns a single byte, which ToBool turns into the managed bool.
          bool result = KInternalUtils.ToBool(Module1.GoRangeThickness_AbsoluteEnabled(Handle));
          GC.KeepAlive(this);
          return result;
        }
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        unsafe
        {
          // true is sent as 1 and false as 0. The native function returns an int status, which is
          // handed to KInternalUtils.Check instead of being discarded.
          KInternalUtils.Check(Module1.GoRangeThickness_EnableAbsolute(Handle, value ? 1 : 0)); // gen: bool_to_int
          GC.KeepAlive(this);
        }
      }
    }

    public GoRangeThicknessThickness ThicknessMeasurement
    {
      get
      {
        unsafe
        {
          // The measurement object comes from the native side on every read, and there is no
          // setter for it.
          var refResult = KInternalUtils.ToObject<GoRangeThicknessThickness>(Module1.GoRangeThickness_ThicknessMeasurement(Handle));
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoRangeThickness_AbsoluteEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeThickness_EnableAbsolute(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoRangeThickness_ThicknessMeasurement(IntPtr self);
        /// <summary>
        /// KTypeId dereferences this slot, so it has to point at the native type variable before
        /// that getter is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoRangeThickness_type = (void**)-1;
    }
}
