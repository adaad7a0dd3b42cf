/*
 * Reads and writes analog output settings on a native object through GoSdk32 exports. Every getter
 * calls the native library with the wrapper's handle and then keeps the wrapper alive until the
 * call has returned. Every setter passes the new value to the native setter and hands the int
 * status it returns to KInternalUtils.Check. Nothing is stored on the managed side, so each read
 * reflects the native object at that moment.
 */
namespace Valmerex.GoSdk.Outputs
{
   using Valmerex.Zen;
   using Valmerex.Zen.Utils.Internal;
   using System;
   using System.Runtime.InteropServices;
   /// <summary>
   /// Wraps a native handle to the analog output settings that GoOutput.GetAnalogAt returns. The
   /// output owns the object, so the wrapper never destroys it.
   /// </summary>
   public unsafe class GoAnalog : KObject
   {
      /// <summary>
      /// Forwards the static DefaultRefStyle, None here, to the KObject base.
      /// </summary>
      protected override KRefStyle InternalDefaultRefStyle { get { var res = DefaultRefStyle;  GC.KeepAlive(this); return res; }}
      /// <summary>
      /// Dereferences the void** slot once, a pointer-sized read, and wraps the result as a KType.
      /// </summary>
      public static unsafe KType KTypeId { get { return new KType((IntPtr)(*Module1.__imp_xxGoAnalog_type)); } }
      public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
      public GoAnalog(IntPtr handle):base(handle){}
      // properties
      public double CurrentMin { get { var res = Module1.GoAnalog_CurrentMin(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoAnalog_SetCurrentMin(Handle,value)); GC.KeepAlive(this); }}
      public double CurrentMax { get { var res = Module1.GoAnalog_CurrentMax(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoAnalog_SetCurrentMax(Handle,value)); GC.KeepAlive(this); }}
      /// <summary>
      /// The data-scale pair follows the same pattern as the current pair: each end is read and
      /// written on its own.
      /// </summary>
      public double DataScaleMin { get { var res = Module1.GoAnalog_DataScaleMin(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoAnalog_SetDataScaleMin(Handle,value)); GC.KeepAlive(this); }}
      public double DataScaleMax { get { var res = Module1.GoAnalog_DataScaleMax(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoAnalog_SetDataScaleMax(Handle,value)); GC.KeepAlive(this); }}
      /// <summary>
      /// Delay travels as an unsigned 64-bit value both ways, so a negative number cannot be
      /// passed.
      /// </summary>
      public ulong Delay { get { var res = Module1.GoAnalog_Delay(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoAnalog_SetDelay(Handle,value)); GC.KeepAlive(this); }}
   }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAnalog_CurrentMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAnalog_CurrentMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAnalog_DataScaleMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAnalog_DataScaleMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAnalog_Delay(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAnalog_SetCurrentMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAnalog_SetCurrentMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAnalog_SetDataScaleMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAnalog_SetDataScaleMin(IntPtr self, double value);
        /// <summary>
        /// Each setter returns an int status, the value that the property setters pass to Check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAnalog_SetDelay(IntPtr self, ulong value);
        internal static unsafe void** __imp_xxGoAnalog_type = (void**)-1;
    }
}
