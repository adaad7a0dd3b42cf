/*
 * Wraps a native surface box tool by forwarding each property to a GoSdk32 export declared in the
 * Module1 partial class at the bottom, always passing the wrapper's Handle. Setters send their
 * value and hand the returned int status to KInternalUtils.Check. Getters convert what comes back:
 * bytes become bools through ToBool, ints are packed into GoBoxAsymmetryType, and IntPtr handles
 * become managed wrappers through ToObject. Each instance member calls GC.KeepAlive(this) after
 * its native call, so the wrapper stays reachable while native code works on its Handle. No
 * setting is cached on the managed side, so every read goes to native code.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{ // gen: class namespace

  /// <summary>
  /// Surface box tool with region, Z rotation, asymmetry settings and bounding box measurements.
  /// </summary>
  public class GoSurfaceBox : GoSurfaceTool
  {
    // gen: class class_type_info kGOSDK_KMAKE xxGoSurfaceBox Controller
    // gen: class_props

    // gen: class protected_constructors GoSurfaceTool
    public GoSurfaceBox(IntPtr handle) : base(handle) { }

    // gen: class class_type_method

    protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
    {
      get
      {
        // Forwards to the static DefaultRefStyle, so an instance reports the same reference style
        // as its type.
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
          // Reads the pointer stored in this type's import slot and builds a new KType on each
          // access. Checks such as KInternalUtils.IsOfType compare tool handles against this
          // value.
          IntPtr handle = new IntPtr(*(long*)Module1.__imp_xxGoSurfaceBox_type);
          return new Valmerex.Zen.KType(handle);
        }
      }
    }

    public static Valmerex.Zen.KRefStyle DefaultRefStyle
    {
      get
      {
        // Constant style 0, which InternalDefaultRefStyle above also returns.
        return unchecked((Valmerex.Zen.KRefStyle)(0));
      }
    }

    /// <summary>
    /// Z rotation is enabled or disabled natively; the flag goes across as 1 or 0.
    /// </summary>
    public bool ZRotationEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // GoSurfaceBox_ZRotationEnabled returns a single byte, and ToBool turns it into a
          // managed bool.
          bool result = KInternalUtils.ToBool(Module1.GoSurfaceBox_ZRotationEnabled(Handle));
          GC.KeepAlive(this);
          return result;
        }
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        unsafe
        {
          // If Check throws on a failing status, the KeepAlive after it is skipped. That is
          // harmless, because the native call has already returned by then.
          KInternalUtils.Check(Module1.GoSurfaceBox_EnableZRotation(Handle, value ? 1 : 0)); // gen: bool_to_int
          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// Toggles whether Region limits the tool; Region stays readable either way.
    /// </summary>
    public bool RegionEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // Reads the enable flag only; whether Region is enabled does not change what the Region
          // getter returns.
          bool result = KInternalUtils.ToBool(Module1.GoSurfaceBox_RegionEnabled(Handle));
          GC.KeepAlive(this);
          return result;
        }
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        unsafe
        {
          // true is sent as 1 and false as 0, matching the int parameter of
          // GoSurfaceBox_EnableRegion.
          KInternalUtils.Check(Module1.GoSurfaceBox_EnableRegion(Handle, value ? 1 : 0)); // gen: bool_to_int
          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// Returns a wrapper over the tool's own native region, so edits to it apply to this tool.
    /// </summary>
    public GoRegion3d Region
    {
      get
      {
        unsafe
        {
          // Each read calls GoSurfaceBox_Region again and wraps whatever handle it returns.
          var refResult = KInternalUtils.ToObject<GoRegion3d>(Module1.GoSurfaceBox_Region(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoBoxAsymmetryType AsymmetryDetectionType
    {
      get
      {
        unsafe
        {
          // The object starts with default contents and only Value is filled in, so any other
          // field keeps its default.
          GoBoxAsymmetryType result = new GoBoxAsymmetryType(); // gen: property getter_to_type type=GoBoxAsymmetryType
          // The asymmetry type is stored natively as an int and wrapped in the struct's Value
          // field.
          int intResult = Module1.GoSurfaceBox_AsymmetryDetectionType(Handle);
          result.Value = intResult;
          GoBoxAsymmetryType tempResult = result;
          GC.KeepAlive(this);
          return tempResult;
        }
      }
      set
      {
        unsafe
        {
          int tempValue;
          GoBoxAsymmetryType structValue = value; // gen: property setter_from_type type=GoBoxAsymmetryType
          // Only Value is read from the caller's object and sent on.
          tempValue = structValue.Value;
          // Only Value is sent; values the native side rejects throw through Check.
          KInternalUtils.Check(Module1.GoSurfaceBox_SetAsymmetryDetectionType(Handle, tempValue));
          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// The measurement properties from here to GlobalZAngle share one path: call the export named
    /// after the property, wrap the returned handle in the matching measurement type, and keep this
    /// wrapper alive past the call.
    /// </summary>
    public GoSurfaceBoxX XMeasurement
    {
      get
      {
        unsafe
        {
          // Each measurement getter wraps a fresh handle on every read; compare measurements by
          // their native identity, not by reference.
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxX>(Module1.GoSurfaceBox_XMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxY YMeasurement
    {
      get
      {
        unsafe
        {
          // Same path as X, through GoSurfaceBox_YMeasurement.
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxY>(Module1.GoSurfaceBox_YMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxZ ZMeasurement
    {
      get
      {
        unsafe
        {
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxZ>(Module1.GoSurfaceBox_ZMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxWidth WidthMeasurement
    {
      get
      {
        unsafe
        {
          // Width, Length and Height each have their own export and wrapper type, so each one is a
          // separate native object.
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxWidth>(Module1.GoSurfaceBox_WidthMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxLength LengthMeasurement
    {
      get
      {
        unsafe
        {
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxLength>(Module1.GoSurfaceBox_LengthMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxHeight HeightMeasurement
    {
      get
      {
        unsafe
        {
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxHeight>(Module1.GoSurfaceBox_HeightMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxZAngle ZAngleMeasurement
    {
      get
      {
        unsafe
        {
          // The local Z-angle measurement; GlobalZAngleMeasurement below is a different export and
          // wrapper.
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxZAngle>(Module1.GoSurfaceBox_ZAngleMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    /// <summary>
    /// Global measurements are separate native objects from the local X, Y and Z-angle ones.
    /// </summary>
    public GoSurfaceBoxGlobalX GlobalXMeasurement
    {
      get
      {
        unsafe
        {
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxGlobalX>(Module1.GoSurfaceBox_GlobalXMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxGlobalY GlobalYMeasurement
    {
      get
      {
        unsafe
        {
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxGlobalY>(Module1.GoSurfaceBox_GlobalYMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoxGlobalZAngle GlobalZAngleMeasurement
    {
      get
      {
        unsafe
        {
          var refResult = KInternalUtils.ToObject<GoSurfaceBoxGlobalZAngle>(Module1.GoSurfaceBox_GlobalZAngleMeasurement(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    /// <summary>
    /// Center point and axis line are bounding box features, not measurements.
    /// </summary>
    public GoSurfaceBoundingBoxCenterPoint CenterPoint
    {
      get
      {
        unsafe
        {
          // Same wrapping path as the measurements, but the result is typed as a bounding box
          // feature.
          var refResult = KInternalUtils.ToObject<GoSurfaceBoundingBoxCenterPoint>(Module1.GoSurfaceBox_CenterPoint(Handle));
          GC.KeepAlive(this);
          return refResult;
        }
      }
    }

    public GoSurfaceBoundingBoxAxisLine AxisLine
    {
      get
      {
        unsafe
        {
          // The axis line comes from its own export, GoSurfaceBox_AxisLine, and does not depend on
          // CenterPoint.
          var refResult = KInternalUtils.ToObject<GoSurfaceBoundingBoxAxisLine>(Module1.GoSurfaceBox_AxisLine(Handle));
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
        /// <summary>
        /// Cdecl entry points in GoSdk32. ExactSpelling makes the runtime look up each name exactly
        /// as written, with no A or W suffix added.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceBox_AsymmetryDetectionType(IntPtr self);
        /// <summary>
        /// Exports that return IntPtr hand back native object handles, which the properties above
        /// wrap with ToObject.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_AxisLine(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_CenterPoint(IntPtr self);
        /// <summary>
        /// Enable and Set exports return an int status, which callers always pass to
        /// KInternalUtils.Check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceBox_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceBox_EnableZRotation(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_GlobalXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_GlobalYMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_GlobalZAngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_HeightMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_LengthMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_Region(IntPtr self);
        /// <summary>
        /// Flag getters return one byte, which the properties convert with ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceBox_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceBox_SetAsymmetryDetectionType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_WidthMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_XMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_YMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_ZAngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceBox_ZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceBox_ZRotationEnabled(IntPtr self);
        /// <summary>
        /// Import slot that KTypeId dereferences on every access.
        /// </summary>
        internal static unsafe void** __imp_xxGoSurfaceBox_type = (void**)-1;
    }
}
