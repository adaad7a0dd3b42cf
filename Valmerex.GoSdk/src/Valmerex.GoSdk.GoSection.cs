using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;


namespace Valmerex.GoSdk {
  /// <summary>
  /// Provides access to GoSection properties and methods.
  /// </summary>
  public partial class GoSection : KObject {
    /// <summary>
    /// Same fixed reference style pattern as the other wrappers.
    /// </summary>
    protected override KRefStyle InternalDefaultRefStyle {
      get {
        KRefStyle kRefStyle = DefaultRefStyle;
        GC.KeepAlive(this);
        return kRefStyle;
      }
    }


    /// <summary>
    /// Returns the KType instance of the class. Used for all classes inheriting from KObject.
    /// </summary>
    public static KType KTypeId {
      get {
        IntPtr typeHandle = Module1.xxGoSection_type;
        return new KType(typeHandle);
      }
    }



    /// <summary>
    ///Default reference style for the class
    /// </summary>
    public static KRefStyle DefaultRefStyle {
      get { return KRefStyle.None; }
    }



    /// <summary>
    /// Public constructor used in the static From methods
    /// </summary>
    /// <param name="handle"></param>
    public GoSection(IntPtr handle) : base(handle) {}


    /// <summary>
    /// Returns the section ID.<para/> 
    /// The ID represents the particular section.<para/> 
    /// The value is 0 or higher. Section IDs are numbered in ascending spatial order 
    /// from starting vertical beam of the scanner, in 
    /// a counterclockwise direction to the ending vertical beam. 
    /// <para/> 
    /// Range: Greater than or equal to 0.
    /// </summary>
    /// <value> The identifier. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public short Id {
      get {
        // Read-only and at least 0; IDs run in spatial order from the starting vertical beam to
        // the ending one.
        short result = Module1.GoSection_Id(Handle);
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Sets the user name that identifies the section.
    /// </summary>
    /// <value> The new name. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public unsafe string Name {
      // This property has only a setter, so the name cannot be read back through this wrapper.
      set {

        KString csValueVar = null;
        sbyte * csValueVarPtr;
        var tempcsValueVar = new KString(value);
        bool mustReleasecsValueVar = false;
        try {
          csValueVar = tempcsValueVar;
          csValueVarPtr = csValueVar.CharPtr;

          int result = Module1.GoSection_SetName(Handle, csValueVarPtr);
          KInternalUtils.Check( result );
          // The flag is set only after Check passes, so the finally block disposes the native
          // string only on failure, and the line after the try covers success.
          mustReleasecsValueVar = true;
        }
        finally {
          if (!mustReleasecsValueVar) csValueVar.Dispose();
        }
        csValueVar.Dispose();
        GC.KeepAlive(this);
      }
    }


    /// <summary>
    /// Determines if the custom spacing interval of the section is enabled.
    /// <para>Default: false.</para>
    /// </summary>
    /// <value> True to enable custom spacing interval, false to disable custom
    /// spacing interval. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool CustomSpacingIntervalEnabled {
      get {
        int result = Module1.GoSection_CustomSpacingIntervalEnabled(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
      [param: MarshalAs( UnmanagedType.I1 )]
      set {
        // This must be enabled before SpacingInterval can be set anywhere between the limit
        // minimum and maximum.
        int result = Module1.GoSection_EnableCustomSpacingInterval(Handle, (value ? 1 : 0));
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Gets the value that determines the spacing between each profile in the section.
    /// <para>Units: &#181;m</para>
    /// </summary>
    /// <value> The new spacing interval. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double SpacingInterval {
      get {
        double result = Module1.GoSection_SpacingInterval(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // The value is in micrometres, and the range allowed depends on
        // CustomSpacingIntervalEnabled.
        int result = Module1.GoSection_SetSpacingInterval(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Distance in microns that the encoder must move before generating a profile.
    /// You should set CustomSpacingInterval to true to allow SpacingInterval to be set
    /// to a value between the minimum and maximum.
    /// <para>Units: &#181;m</para>
    /// </summary>
    /// <value> The minimum valid value for SpacingInterval. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double SpacingIntervalLimitMin {
      get {
        double result = Module1.GoSection_SpacingIntervalLimitMin(Handle);
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Distance in microns that the encoder must move before generating a profile.
    /// You should set CustomSpacingInterval to true to allow SpacingInterval to be set
    /// to a value between the minimum and maximum.
    /// <para>Units: &#181;m</para>
    /// </summary>
    /// <value> The maximum valid value for SpacingInterval. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double SpacingIntervalLimitMax {
      get {
        double result = Module1.GoSection_SpacingIntervalLimitMax(Handle);
        GC.KeepAlive(this);
        return result;
      }
    }


    /// <summary>
    /// System value describing the configured profile spacing.<para/>
    /// </summary>
    /// <value> The spacing interval system value. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double SpacingIntervalSystemValue {
      get {
        // This is the spacing actually in effect, which can differ from the requested
        // SpacingInterval.
        double result = Module1.GoSection_SpacingIntervalSystemValue(Handle);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSection_CustomSpacingIntervalEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSection_EnableCustomSpacingInterval(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern short GoSection_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSection_SetName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSection_SetSpacingInterval(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSection_SpacingInterval(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSection_SpacingIntervalLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSection_SpacingIntervalLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSection_SpacingIntervalSystemValue(IntPtr self);
        internal static IntPtr xxGoSection_type;
    }
}
