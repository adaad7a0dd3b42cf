/*
 * Gives read and write access to a digital output's pulse width, delay and inversion on a native
 * object. Getters call the GoSdk32 export and keep the wrapper alive through the call. Setters
 * pass the status each export returns to KInternalUtils.Check.
 */
namespace Valmerex.GoSdk.Outputs
{
   using Valmerex.Zen;
   using Valmerex.Zen.Utils.Internal;
   using System;
   using System.Runtime.InteropServices;
   /// <summary>
   /// Wraps a native handle to the digital output settings that GoOutput.GetDigitalAt returns. The
   /// output owns the object, so the wrapper never destroys it.
   /// </summary>
   public unsafe class GoDigital : KObject
   {
      protected override KRefStyle InternalDefaultRefStyle { get { var res = DefaultRefStyle;  GC.KeepAlive(this); return res; }}
      /// <summary>
      /// Reads the handle stored at the bound xxGoDigital_type address as a pointer-sized value.
      /// </summary>
      public static unsafe KType KTypeId { get { return new KType((IntPtr)(*Module1.__imp_xxGoDigital_type)); } }
      public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
      public GoDigital(IntPtr handle):base(handle){}
      // properties
      public uint PulseWidth { get { var res = Module1.GoDigital_PulseWidth(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoDigital_SetPulseWidth(Handle,value)); GC.KeepAlive(this); }}
      public ulong Delay { get { var res = Module1.GoDigital_Delay(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoDigital_SetDelay(Handle,value)); GC.KeepAlive(this); }}
      /// <summary>
      /// The native flag is a byte that ToBool turns into a bool; on write, true goes out as 1 and
      /// false as 0 in a signed byte.
      /// </summary>
      public bool Inverted { [return: MarshalAs(UnmanagedType.U1)] get { var res = KInternalUtils.ToBool(Module1.GoDigital_Inverted(Handle)); GC.KeepAlive(this); return res; } [param:MarshalAs(UnmanagedType.U1)] set { KInternalUtils.Check(Module1.GoDigital_SetInverted(Handle,(value? (sbyte)1:(sbyte)0))); GC.KeepAlive(this); }}
   }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoDigital_Delay(IntPtr self);
        /// <summary>
        /// Returns the flag as a raw byte rather than a marshalled bool, so the conversion happens
        /// in Inverted's getter.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoDigital_Inverted(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoDigital_PulseWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoDigital_SetDelay(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoDigital_SetInverted(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoDigital_SetPulseWidth(IntPtr self, uint value);
        /// <summary>
        /// Bind sets this pointer slot from the xxGoDigital_type export when Module1 is first used.
        /// </summary>
        internal static unsafe void** __imp_xxGoDigital_type = (void**)-1;
    }
}
