/*
 * Abstract base for range tools that carries the data-source and stream settings shared by
 * GoRangePosition and GoRangeThickness. Each member passes the handle to one exported GoSdk32
 * function. Counts come back as unsigned 64-bit values and are cast to long. A data source travels
 * as the int inside GoDataSource. Setters hand their int status result to KInternalUtils.Check.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{ // gen: class namespace

  public abstract class GoRangeTool : GoTool
  {
    // gen: class class_type_info kGOSDK_KMAKE xxGoRangeTool Controller
    // gen: class_props

    // gen: class protected_constructors 
    public GoRangeTool(IntPtr handle) : base(handle) { }
    public GoRangeTool() : base() { }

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
          IntPtr handle = new IntPtr(*(long*)Module1.__imp_xxGoRangeTool_type);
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

    public GoDataStream Stream
    {
      set
      {
        unsafe
        {
          // Stream can only be written here. The value is cast to the global GoDataStream type
          // that the native setter takes.
          global::GoDataStream tempValue = (global::GoDataStream)value; // gen: property setter_from_type type=xxGoDataStream
          KInternalUtils.Check(Module1.GoRangeTool_SetStream(Handle, tempValue));
          GC.KeepAlive(this);
        }
      }
    }

    public long StreamOptionCount
    {
      get
      {
        unsafe
        {
          ulong intResult = Module1.GoRangeTool_StreamOptionCount(Handle);
          GC.KeepAlive(this);
          // The unchecked cast keeps the bits unchanged, so a count of 2^63 or more would read as
          // negative; for example, 2^63 becomes long.MinValue.
          return unchecked((long)(intResult));
        }
      }
    }

    public GoDataSource Source
    {
      get
      {
        unsafe
        {
          // The native source is a plain int, which is copied into the Value of a fresh
          // GoDataSource.
          GoDataSource result = new GoDataSource(); // gen: property getter_to_type type=GoDataSource
          int intResult = Module1.GoRangeTool_Source(Handle);
          result.Value = intResult;
          GoDataSource tempResult = result;
          GC.KeepAlive(this);
          return tempResult;
        }
      }
      set
      {
        unsafe
        {
          int tempValue;
          GoDataSource structValue = value; // gen: property setter_from_type type=GoDataSource
          // Only Value is sent to the native side, and the returned status is checked.
          tempValue = structValue.Value;
          KInternalUtils.Check(Module1.GoRangeTool_SetSource(Handle, tempValue));
          GC.KeepAlive(this);
        }
      }
    }

    public long SourceOptionCount
    {
      get
      {
        unsafe
        {
          ulong intResult = Module1.GoRangeTool_SourceOptionCount(Handle);
          GC.KeepAlive(this);
          // Same unchecked ulong-to-long conversion as StreamOptionCount, with the same wrap for
          // counts of 2^63 or more.
          return unchecked((long)(intResult));
        }
      }
    }

    public GoDataSource GetSourceOption(long index)
    {
      unsafe
      {
        GoDataSource result = new GoDataSource(); // gen: property getter_to_type type=GoDataSource
        // The index is cast unchecked to ulong with no range test here, so -1 arrives at the
        // native side as 18446744073709551615. The returned int is wrapped the same way as in the
        // Source getter.
        int intResult = Module1.GoRangeTool_SourceOptionAt(Handle, unchecked((ulong)(index)));
        result.Value = intResult;
        GoDataSource tempResult = result;
        GC.KeepAlive(this);
        return tempResult;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeTool_SetSource(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeTool_SetStream(IntPtr self, global::GoDataStream value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeTool_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeTool_SourceOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoRangeTool_SourceOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoRangeTool_StreamOptionCount(IntPtr self);
        internal static unsafe void** __imp_xxGoRangeTool_type = (void**)-1;
    }
}
