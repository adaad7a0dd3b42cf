namespace Valmerex.GoSdk
{
  using System;
  using System.Runtime.InteropServices;
  using System.Diagnostics.CodeAnalysis;
  using Valmerex.Zen;
  using Valmerex.Zen.Io;
  using Valmerex.Zen.Utils.Internal;

  /// <summary>Profile generation configuration.</summary>
  public class GoProfileGeneration : KObject
  {
    /// <summary>
    /// DefaultRefStyle is captured before GC.KeepAlive so the object stays reachable until the
    /// value has been read.
    /// </summary>
    protected override KRefStyle InternalDefaultRefStyle { get { var __result = DefaultRefStyle; GC.KeepAlive(this); return __result; } }

    /// <summary>The K object type info.</summary>
    public static unsafe KType KTypeId
    {
      get
      {
        // The result is valid only after Module1 has bound this slot, which starts as (void**)-1.
        return new KType(new IntPtr((void*)Module1.__imp_xxGoProfileGeneration_type));
      }
    }

    /// <summary>Gets the default reference style. The default reference style must be one of the supported reference styles.</summary>
    public static KRefStyle DefaultRefStyle
    {
      get
      {
        return KRefStyle.None;
      }
    }

    /// <summary>Initializes a new instance of a <see cref="GoProfileGeneration"/> class given a valid K object handle.</summary>
    public GoProfileGeneration(IntPtr handle)
      : base(handle)
    {
    }

    /// <summary>Gets or sets the profile generation type.</summary>
    public unsafe GoProfileGenerationType GenerationType
    {
      get
      {
        GoProfileGenerationType __result = default(GoProfileGenerationType);
        {
          // The native int is copied into the enum wrapper unchanged, with no check that it is a
          // known value.
          int __val = Module1.GoProfileGeneration_GenerationType(Handle);
          __result.Value = __val;
        }
        // This keeps the wrapper alive until the native call has finished using Handle, so
        // finalization cannot release the handle partway through the call.
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        {
          int _val = value.Value;
          // A status code rejected by the native side is turned into a managed error by Check
          // instead of being dropped.
          KInternalUtils.Check(Module1.GoProfileGeneration_SetGenerationType(Handle, _val));
        }
        GC.KeepAlive(this);
      }
    }


    /// <summary>Gets or sets the start trigger mode for acquisition when the profile generation type is fixed length.</summary>
    public unsafe GoProfileGenerationStartTrigger FixedLengthStartTrigger
    {
      get
      {
        GoProfileGenerationStartTrigger __result = default(GoProfileGenerationStartTrigger);
        {
          int __val = Module1.GoProfileGenerationFixedLength_StartTrigger(Handle);
          __result.Value = __val;
        }
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        {
          int _val = value.Value;
          // The trigger is stored whatever the current GenerationType is. The native side decides
          // whether it has any effect.
          KInternalUtils.Check(Module1.GoProfileGenerationFixedLength_SetStartTrigger(Handle, _val));
        }
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets or sets the external input index that will trigger an acquisition when the the generation mode is fixed length and the start trigger is set to external.</summary>
    public unsafe int FixedLengthTriggerExternalInputIndex
    {
      get
      {
        int __result = Module1.GoProfileGenerationFixedLength_TriggerExternalInputIndex(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // The index should be less than FixedLengthTriggerExternalInputIndexOptionCount. A value
        // the native side refuses is reported by Check.
        KInternalUtils.Check(Module1.GoProfileGenerationFixedLength_SetTriggerExternalInputIndex(Handle, value));
        GC.KeepAlive(this);
      }
    }


    /// <summary>Gets a value indicating whether the external input index is being used. The index defaults to external input a (0) if not set explicitly.</summary>
    public unsafe bool FixedLengthTriggerExternalInputIndexUsed
    {

      // The one-byte native return needs U1. The default four-byte BOOL marshalling would read the
      // wrong size.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool __result = KInternalUtils.ToBool(Module1.GoProfileGenerationFixedLength_TriggerExternalInputIndexUsed(Handle));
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
          ulong __val = Module1.GoProfileGenerationFixedLength_TriggerExternalInputIndexOptionCount(Handle);
          // This unchecked cast means a native count above long.MaxValue would come out negative.
          __result = (long)__val;
        }
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the length of each fixed length profile segment in millimeters.</summary>
    public unsafe double FixedLengthLength
    {
      get
      {
        double __result = Module1.GoProfileGenerationFixedLength_Length(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // Keep the value within FixedLengthLengthLimitMin and FixedLengthLengthLimitMax. Values
        // outside that range depend on the native Check to be rejected.
        KInternalUtils.Check(Module1.GoProfileGenerationFixedLength_SetLength(Handle, value));
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets the maximum fixed length value in millimeters.</summary>
    public unsafe double FixedLengthLengthLimitMax
    {
      get
      {
        // This limit comes from the sensor state at the moment it is read, so read it again after
        // changing other settings.
        double __result = Module1.GoProfileGenerationFixedLength_LengthLimitMax(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the minimum fixed length vallue in millimeters.</summary>
    public unsafe double FixedLengthLengthLimitMin
    {
      get
      {
        double __result = Module1.GoProfileGenerationFixedLength_LengthLimitMin(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }

    /// <summary>Gets or sets the maximum length of each variable length profile segment in millimeters.</summary>
    public unsafe double VariableLengthMaxLength
    {
      get
      {
        double __result = Module1.GoProfileGenerationVariableLength_MaxLength(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // This sets only the upper bound for variable length profile segments. Its range is given
        // by VariableLengthMaxLengthLimitMin and VariableLengthMaxLengthLimitMax.
        KInternalUtils.Check(Module1.GoProfileGenerationVariableLength_SetMaxLength(Handle, value));
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets the maximum limit for maximum length in millimeters.</summary>
    public unsafe double VariableLengthMaxLengthLimitMax
    {
      get
      {
        double __result = Module1.GoProfileGenerationVariableLength_MaxLengthLimitMax(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the minimum limit for maximum length in millimeters.</summary>
    public unsafe double VariableLengthMaxLengthLimitMin
    {
      get
      {
        double __result = Module1.GoProfileGenerationVariableLength_MaxLengthLimitMin(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }

    /// <summary>Gets or sets the circumference when the generation mode is rotational in millimeters.</summary>
    public unsafe double RotationalCircumference
    {
      get
      {
        double __result = Module1.GoProfileGenerationRotational_Circumference(Handle);
        GC.KeepAlive(this);
        return __result;
      }
      set
      {
        // The range is given by RotationalCircumferenceLimitMin and
        // RotationalCircumferenceLimitMax. Check reports a value the native side refuses.
        KInternalUtils.Check(Module1.GoProfileGenerationRotational_SetCircumference(Handle, value));
        GC.KeepAlive(this);
      }
    }



    /// <summary>Gets the circumference limit maximum when the generation mode is rotational.</summary>
    public unsafe double RotationalCircumferenceLimitMax
    {
      get
      {
        double __result = Module1.GoProfileGenerationRotational_CircumferenceLimitMax(Handle);
        GC.KeepAlive(this);
        return __result;
      }
    }


    /// <summary>Gets the circumference limit minimum when the generation mode is rotational.</summary>
    public unsafe double RotationalCircumferenceLimitMin
    {
      get
      {
        double __result = Module1.GoProfileGenerationRotational_CircumferenceLimitMin(Handle);
        GC.KeepAlive(this);
        return __result;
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
    /// This is a placeholder pointer, and KTypeId is valid only after the native type has been
    /// bound into it.
    /// </summary>
    internal static unsafe void** __imp_xxGoProfileGeneration_type=(void**)-1;
    /// <summary>
    /// These signatures have to match the native exports exactly. Cdecl, ExactSpelling and the
    /// return types are part of that contract, and every int returned by a setter is a status code.
    /// </summary>
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGeneration_GenerationType(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGeneration_SetGenerationType(IntPtr self, int value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGenerationFixedLength_StartTrigger(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGenerationFixedLength_SetStartTrigger(IntPtr self, int value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGenerationFixedLength_TriggerExternalInputIndex(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGenerationFixedLength_SetTriggerExternalInputIndex(IntPtr self, int value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileGenerationFixedLength_TriggerExternalInputIndexUsed(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileGenerationFixedLength_TriggerExternalInputIndexOptionCount(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationFixedLength_Length(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGenerationFixedLength_SetLength(IntPtr self, double value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationFixedLength_LengthLimitMax(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationFixedLength_LengthLimitMin(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationVariableLength_MaxLength(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGenerationVariableLength_SetMaxLength(IntPtr self, double value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationVariableLength_MaxLengthLimitMax(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationVariableLength_MaxLengthLimitMin(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationRotational_Circumference(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGenerationRotational_SetCircumference(IntPtr self, double value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationRotational_CircumferenceLimitMax(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGenerationRotational_CircumferenceLimitMin(IntPtr self);
  }
}
