namespace Valmerex.GoSdk
{
  using System;
  using System.Runtime.InteropServices;
  using System.Diagnostics.CodeAnalysis;
  using Valmerex.Zen;
  using Valmerex.Zen.Io;
  using Valmerex.Zen.Utils.Internal;

  /// <summary>Sensor surface height map generation configuration.</summary>
  public class GoSurfaceGeneration : KObject
  {
    /// <summary>
    /// The wrapper is read before returning so that GC.KeepAlive can run after it. This keeps the
    /// pattern the same as every accessor that reaches the native handle.
    /// </summary>
    protected override KRefStyle InternalDefaultRefStyle { get { var __result = DefaultRefStyle; GC.KeepAlive(this); return __result; } }

    /// <summary>The K object type info.</summary>
    public static unsafe KType KTypeId
    {
      get
      {
        // Module1 initializes this import slot to (void**)-1. A real type pointer has to be bound
        // into it before this getter gives a usable KType.
        return new KType(new IntPtr((void*)Module1.__imp_xxGoSurfaceGeneration_type));
      }
    }

    /// <summary>Gets the default reference style. The default reference style must be one of the supported reference styles.</summary>
    public static KRefStyle DefaultRefStyle
    {
      get
      {
        // None is returned here, so that is the style InternalDefaultRefStyle reports for this
        // class.
        return KRefStyle.None;
      }
    }

    /// <summary>Initializes a new instance of a <see cref="GoSurfaceGeneration"/> class given a valid K object handle.</summary>
    public GoSurfaceGeneration(IntPtr handle)
      : base(handle)
    {
    }

    /// <summary>Gets or sets the surface generation type.</summary>
    public unsafe GoSurfaceGenerationType GenerationType
    {
      get
      {
        // Value is assigned after construction, so the enum wrapper starts from its default value
        // and only the raw int from native code decides the result.
        GoSurfaceGenerationType __result = default(GoSurfaceGenerationType);
        {
          // The native library returns the generation type as a plain int. The managed enum only
          // carries that number and does not check it against known values.
          int __val = Module1.GoSurfaceGeneration_GenerationType(Handle);
          __result.Value = __val;
        }
        // GC.KeepAlive keeps this object reachable until the native call has finished with Handle.
        // Without it the wrapper could be finalized during the call and the handle released while
        // still in use.
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        {
          int _val = value.Value;
          // Check is applied to the status code from the native setter, so a value the sensor
          // rejects is reported through KInternalUtils rather than being silently ignored.
          KInternalUtils.Check(Module1.GoSurfaceGeneration_SetGenerationType(Handle, _val));
        }
        GC.KeepAlive(this);
      }
    }


    /// <summary>Gets or sets a value indicating the start trigger for acquisition when the generation mode is fixed length.</summary>
    public unsafe GoSurfaceGenerationStartTrigger FixedLengthStartTrigger
    {
      get
      {
        GoSurfaceGenerationStartTrigger __result = default(GoSurfaceGenerationStartTrigger);
        {
          int __val = Module1.GoSurfaceGenerationFixedLength_StartTrigger(Handle);
          __result.Value = __val;
        }
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        {
          int _val = value.Value;
          // This only stores the trigger. It does not check that fixed length is the current
          // generation type, so the native side decides whether the setting applies.
          KInternalUtils.Check(Module1.GoSurfaceGenerationFixedLength_SetStartTrigger(Handle, _val));
        }
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets or sets the external input index that will trigger an acquisition when the the generation mode is fixed length and the start trigger is set to external.</summary>
    public unsafe int FixedLengthTriggerExternalInputIndex
    {
      get
      {
        int __result = Module1.GoSurfaceGenerationFixedLength_TriggerExternalInputIndex(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // The index is passed to native code unchanged. Valid values are those counted by
        // FixedLengthTriggerExternalInputIndexOptionCount, and Check reports a refused index.
        KInternalUtils.Check(Module1.GoSurfaceGenerationFixedLength_SetTriggerExternalInputIndex(Handle, value));
        GC.KeepAlive(this);
      }
    }


    /// <summary>Gets a value indicating whether the external input index is being used. The index defaults to external input a (0) if not set explicitly.</summary>
    public unsafe bool FixedLengthTriggerExternalInputIndexUsed
    {

      // U1 matches the one-byte native return. Without it the marshaller would expect a four-byte
      // BOOL for this getter.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The native function returns a byte, and ToBool turns it into a managed bool.
        bool __result = KInternalUtils.ToBool(Module1.GoSurfaceGenerationFixedLength_TriggerExternalInputIndexUsed(Handle));
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the number of options when setting the external input index that will trigger an acquisition.</summary>
    public unsafe long FixedLengthTriggerExternalInputIndexOptionCount
    {
      get
      {
        long __result;
        {
          ulong __val = Module1.GoSurfaceGenerationFixedLength_TriggerExternalInputIndexOptionCount(Handle);
          // The native count is an unsigned 64-bit value. This unchecked cast turns any value
          // above long.MaxValue into a negative number.
          __result = (long)__val;
        }
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the length of each fixed length surface segment in millimeters.</summary>
    public unsafe double FixedLengthLength
    {
      get
      {
        double __result = Module1.GoSurfaceGenerationFixedLength_Length(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // Check reports a length that the native side rejects. FixedLengthLengthLimitMin and
        // FixedLengthLengthLimitMax give the range to stay within.
        KInternalUtils.Check(Module1.GoSurfaceGenerationFixedLength_SetLength(Handle, value));
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets the maximum fixed length value in millimeters.</summary>
    public unsafe double FixedLengthLengthLimitMax
    {
      get
      {
        // The sensor reports this limit when it is read. Read it again after a configuration
        // change instead of keeping a stored copy.
        double __result = Module1.GoSurfaceGenerationFixedLength_LengthLimitMax(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the minimum fixed length vallue in millimeters.</summary>
    public unsafe double FixedLengthLengthLimitMin
    {
      get
      {
        double __result = Module1.GoSurfaceGenerationFixedLength_LengthLimitMin(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }

    /// <summary>Gets or sets the maximum length of each variable length surface segment in millimeters.</summary>
    public unsafe double VariableLengthMaxLength
    {
      get
      {
        double __result = Module1.GoSurfaceGenerationVariableLength_MaxLength(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // This is the upper bound for a variable length segment, not a fixed length, and it is
        // limited by VariableLengthLengthLimitMin and VariableLengthLengthLimitMax.
        KInternalUtils.Check(Module1.GoSurfaceGenerationVariableLength_SetMaxLength(Handle, value));
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets the maximum limit for for maximum length in millimeters.</summary>
    public unsafe double VariableLengthLengthLimitMax
    {
      get
      {
        // The property name drops "Max", but it reads the maximum allowed value of
        // VariableLengthMaxLength.
        double __result = Module1.GoSurfaceGenerationVariableLength_MaxLengthLimitMax(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the minimum limit for maximum length in millimeters.</summary>
    public unsafe double VariableLengthLengthLimitMin
    {
      get
      {
        // This reads the lowest value that VariableLengthMaxLength will accept.
        double __result = Module1.GoSurfaceGenerationVariableLength_MaxLengthLimitMin(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }

    /// <summary>Gets or sets the circumference when the generation mode is rotational in millimeters.</summary>
    public unsafe double RotationalCircumference
    {
      get
      {
        double __result = Module1.GoSurfaceGenerationRotational_Circumference(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // Check reports a circumference outside the range given by RotationalCircumferenceLimitMin
        // and RotationalCircumferenceLimitMax.
        KInternalUtils.Check(Module1.GoSurfaceGenerationRotational_SetCircumference(Handle, value));
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets the circumference limit maximum when the generation mode is rotational.</summary>
    public unsafe double RotationalCircumferenceLimitMax
    {
      get
      {
        double __result = Module1.GoSurfaceGenerationRotational_CircumferenceLimitMax(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the circumference limit minimum when the generation mode is rotational.</summary>
    public unsafe double RotationalCircumferenceLimitMin
    {
      get
      {
        double __result = Module1.GoSurfaceGenerationRotational_CircumferenceLimitMin(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }

    /// <summary>Gets or sets the encoder resolution in millimeters.</summary>
    public unsafe double EncoderResolution
    {
      get
      {
        // This is read through the rotational native function, even though the property name has
        // no Rotational prefix.
        double __result = Module1.GoSurfaceGenerationRotational_EncoderResolution(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // No limit properties are exposed for encoder resolution, so the native Check is the only
        // range enforcement here.
        KInternalUtils.Check(Module1.GoSurfaceGenerationRotational_SetEncoderResolution(Handle, value));
        GC.KeepAlive(this);
      }
    }

  }

}//namespace


namespace Valmerex.GoSdk
{  
  using System;
  using System.Runtime.InteropServices;
  using System.Diagnostics.CodeAnalysis;
  using Valmerex.Zen;
  using Valmerex.Zen.Io;
  using Valmerex.Zen.Utils.Internal;

  partial class Module1
  {
    /// <summary>
    /// -1 is a placeholder that is not a valid pointer. KTypeId depends on this slot being bound to
    /// the native type before it is used.
    /// </summary>
    internal static unsafe void** __imp_xxGoSurfaceGeneration_type=(void**)-1;
    /// <summary>
    /// Every import uses Cdecl and exact names, which must match the exports of the native library
    /// for it to load. Getters return values directly, and setters return a status code that is
    /// passed to Check.
    /// </summary>
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGeneration_GenerationType(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGeneration_SetGenerationType(IntPtr self, int value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationFixedLength_StartTrigger(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationFixedLength_SetStartTrigger(IntPtr self, int value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationFixedLength_TriggerExternalInputIndex(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationFixedLength_SetTriggerExternalInputIndex(IntPtr self, int value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceGenerationFixedLength_TriggerExternalInputIndexUsed(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceGenerationFixedLength_TriggerExternalInputIndexOptionCount(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationFixedLength_Length(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationFixedLength_SetLength(IntPtr self, double value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationFixedLength_LengthLimitMax(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationFixedLength_LengthLimitMin(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationVariableLength_MaxLength(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationVariableLength_SetMaxLength(IntPtr self, double value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationVariableLength_MaxLengthLimitMax(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationVariableLength_MaxLengthLimitMin(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationRotational_Circumference(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationRotational_SetCircumference(IntPtr self, double value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationRotational_CircumferenceLimitMax(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationRotational_CircumferenceLimitMin(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceGenerationRotational_EncoderResolution(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceGenerationRotational_SetEncoderResolution(IntPtr self, double value);
  }
}
