/*
 * Base wrapper for surface tools that forwards stream, source and anchor settings to GoSdk32
 * exports declared in the Module1 partial class below, passing the wrapper's Handle on each call.
 * Anchoring comes in four parallel sets, for X, Y, Z and Z angle. Each set has an int getter and
 * setter, a read-only enabled flag, an option count, and an indexed option reader. Setters pass
 * the native status through KInternalUtils.Check, which throws on failure. No managed state is
 * held, so every read asks native code again.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{ // gen: class namespace

  /// <summary>
  /// Shared base for surface tools: stream, source, and X, Y, Z and Z-angle anchoring.
  /// </summary>
  public abstract class GoSurfaceTool : GoTool
  {
    // gen: class class_type_info kGOSDK_KMAKE xxGoSurfaceTool Controller
    // gen: class_props

    // gen: class protected_constructors 
    public GoSurfaceTool(IntPtr handle) : base(handle) { }
    /// <summary>
    /// Delegates entirely to GoTool's parameterless constructor, while the IntPtr overload hands an
    /// existing native handle to the base.
    /// </summary>
    public GoSurfaceTool() : base() { }

    // gen: class class_type_method

    protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
    {
      get
      {
        // Returns the static DefaultRefStyle, which is 0, the same style GoSurfaceBox reports.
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
          // Reads the GoSurfaceTool import slot. Derived types such as GoSurfaceBox declare their
          // own static KTypeId, which hides this one when it is accessed through the derived type.
          IntPtr handle = new IntPtr(*(long*)Module1.__imp_xxGoSurfaceTool_type);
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

    /// <summary>
    /// Write-only, like the range tool's stream; read the available options through
    /// StreamOptionCount.
    /// </summary>
    public GoDataStream Stream
    {
      set
      {
        unsafe
        {
          // The explicit cast converts the property's GoDataStream into the global GoDataStream
          // type that GoSurfaceTool_SetStream is declared to take.
          global::GoDataStream tempValue = (global::GoDataStream)value; // gen: property setter_from_type type=xxGoDataStream
          // A failing status throws here, and the throw skips the KeepAlive only after the native
          // call has already returned.
          KInternalUtils.Check(Module1.GoSurfaceTool_SetStream(Handle, tempValue));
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
          ulong intResult = Module1.GoSurfaceTool_StreamOptionCount(Handle);
          GC.KeepAlive(this);
          // Unchecked cast: counts above long.MaxValue would read as negative.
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
          GoDataSource result = new GoDataSource(); // gen: property getter_to_type type=GoDataSource
          // GoDataSource serves here as a carrier for the single int that the export returns.
          int intResult = Module1.GoSurfaceTool_Source(Handle);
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
          // Only Value is forwarded. Whether the source is acceptable is decided natively and
          // reported through Check.
          tempValue = structValue.Value;
          KInternalUtils.Check(Module1.GoSurfaceTool_SetSource(Handle, tempValue));
          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// Anchor values are passed straight to native code; whether a value is accepted is decided
    /// there and reported through Check.
    /// </summary>
    public int XAnchor
    {
      get
      {
        unsafe
        {
          // Returns the stored anchor int as is, with no comparison against XAnchorEnabled or the
          // X option list.
          int result = Module1.GoSurfaceTool_XAnchor(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
      set
      {
        unsafe
        {
          // A rejected anchor value throws through Check.
          KInternalUtils.Check(Module1.GoSurfaceTool_SetXAnchor(Handle, value));
          GC.KeepAlive(this);
        }
      }
    }

    public int YAnchor
    {
      get
      {
        unsafe
        {
          // Same read path as XAnchor, through GoSurfaceTool_YAnchor.
          int result = Module1.GoSurfaceTool_YAnchor(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
      set
      {
        unsafe
        {
          // As with X, a rejected value throws through Check.
          KInternalUtils.Check(Module1.GoSurfaceTool_SetYAnchor(Handle, value));
          GC.KeepAlive(this);
        }
      }
    }

    public int ZAnchor
    {
      get
      {
        unsafe
        {
          // Z anchor read, same pattern as X and Y.
          int result = Module1.GoSurfaceTool_ZAnchor(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
      set
      {
        unsafe
        {
          // Z anchor write; the int goes across unchanged.
          KInternalUtils.Check(Module1.GoSurfaceTool_SetZAnchor(Handle, value));
          GC.KeepAlive(this);
        }
      }
    }

    public int ZAngleAnchor
    {
      get
      {
        unsafe
        {
          // Z-angle anchor read, same pattern as the other three axes.
          int result = Module1.GoSurfaceTool_ZAngleAnchor(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
      set
      {
        unsafe
        {
          // Z-angle anchor write; a rejected value throws through Check.
          KInternalUtils.Check(Module1.GoSurfaceTool_SetZAngleAnchor(Handle, value));
          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// Unlike GoRangeTool, options here come back as a raw uint instead of a GoDataSource.
    /// </summary>
    public uint GetSourceOption(long index)
    {
      unsafe
      {
        // A negative index wraps to a huge ulong through the unchecked cast.
        uint result = Module1.GoSurfaceTool_SourceOptionAt(Handle, unchecked((ulong)(index)));
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Returned as ulong without conversion, unlike the range tool's long count.
    /// </summary>
    public ulong SourceOptionCount
    {
      get
      {
        unsafe
        {
          ulong result = Module1.GoSurfaceTool_SourceOptionCount(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    /// <summary>
    /// Read-only; this reports whether X anchoring is available, and there is no setter for it.
    /// </summary>
    public bool XAnchorEnabled
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // The byte from GoSurfaceTool_XAnchorEnabled becomes a bool through ToBool.
          bool result = KInternalUtils.ToBool(Module1.GoSurfaceTool_XAnchorEnabled(Handle));
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    public ulong XAnchorOptionCount
    {
      get
      {
        unsafe
        {
          // The count stays a ulong while GetXAnchorOptionAt takes a long, so a loop over the
          // options must convert on one side. With a count of 3, valid indices are 0, 1 and 2.
          ulong result = Module1.GoSurfaceTool_XAnchorOptionCount(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    /// <summary>
    /// Valid indices run from 0 to XAnchorOptionCount - 1; the same rule holds for the Y, Z and
    /// Z-angle option lists.
    /// </summary>
    public uint GetXAnchorOptionAt(long index)
    {
      unsafe
      {
        // The unchecked cast turns -1 into 18446744073709551615 instead of throwing, which leaves
        // any bounds checking to native code.
        uint result = Module1.GoSurfaceTool_XAnchorOptionAt(Handle, unchecked((ulong)(index)));
        GC.KeepAlive(this);
        return result;
      }
    }

    public bool YAnchorEnabled
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // Y flag, read and converted the same way as XAnchorEnabled.
          bool result = KInternalUtils.ToBool(Module1.GoSurfaceTool_YAnchorEnabled(Handle));
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    public ulong YAnchorOptionCount
    {
      get
      {
        unsafe
        {
          // Y option count, an unconverted ulong like the X count.
          ulong result = Module1.GoSurfaceTool_YAnchorOptionCount(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    public uint GetYAnchorOptionAt(long index)
    {
      unsafe
      {
        // Same unchecked index cast as GetXAnchorOptionAt, applied to the Y list.
        uint result = Module1.GoSurfaceTool_YAnchorOptionAt(Handle, unchecked((ulong)(index)));
        GC.KeepAlive(this);
        return result;
      }
    }

    public bool ZAnchorEnabled
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // Z flag, read the same way as the X and Y flags.
          bool result = KInternalUtils.ToBool(Module1.GoSurfaceTool_ZAnchorEnabled(Handle));
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    public ulong ZAnchorOptionCount
    {
      get
      {
        unsafe
        {
          // Z option count; its index range is 0 to this value minus 1.
          ulong result = Module1.GoSurfaceTool_ZAnchorOptionCount(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    public uint GetZAnchorOptionAt(long index)
    {
      unsafe
      {
        // Z option lookup, with the index cast unchecked.
        uint result = Module1.GoSurfaceTool_ZAnchorOptionAt(Handle, unchecked((ulong)(index)));
        GC.KeepAlive(this);
        return result;
      }
    }

    public bool ZAngleAnchorEnabled
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // Z-angle flag, converted from a byte by ToBool.
          bool result = KInternalUtils.ToBool(Module1.GoSurfaceTool_ZAngleAnchorEnabled(Handle));
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    public ulong ZAngleAnchorOptionCount
    {
      get
      {
        unsafe
        {
          // Z-angle option count, returned without conversion.
          ulong result = Module1.GoSurfaceTool_ZAngleAnchorOptionCount(Handle);
          GC.KeepAlive(this);
          return result;
        }
      }
    }

    public uint GetZAngleAnchorOptionAt(long index)
    {
      unsafe
      {
        // Z-angle option lookup. A negative index wraps to a large ulong here as well.
        uint result = Module1.GoSurfaceTool_ZAngleAnchorOptionAt(Handle, unchecked((ulong)(index)));
        GC.KeepAlive(this);
        return result;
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
        /// <summary>
        /// Cdecl GoSdk32 exports with exact names. Each takes the tool handle as its first
        /// argument.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_SetSource(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_SetStream(IntPtr self, global::GoDataStream value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_SetXAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_SetYAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_SetZAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_SetZAngleAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_Source(IntPtr self);
        /// <summary>
        /// Option readers return uint, while the matching setters such as SetSource and SetXAnchor
        /// take int. A uint above int.MaxValue needs an unchecked cast before it can be passed
        /// back.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceTool_SourceOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceTool_SourceOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceTool_StreamOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_XAnchor(IntPtr self);
        /// <summary>
        /// Enabled flags come back as one byte; the properties above have no matching setter
        /// export.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceTool_XAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceTool_XAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceTool_XAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_YAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceTool_YAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceTool_YAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceTool_YAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_ZAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceTool_ZAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceTool_ZAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceTool_ZAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceTool_ZAngleAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceTool_ZAngleAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceTool_ZAngleAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceTool_ZAngleAnchorOptionCount(IntPtr self);
        /// <summary>
        /// Import slot that KTypeId dereferences on every access.
        /// </summary>
        internal static unsafe void** __imp_xxGoSurfaceTool_type = (void**)-1;
    }
}
