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
      public static unsafe KType KTypeId { get { return new KType((IntPtr)(*Module1.__imp_xxGoDigital_type)); } }
      public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
      public GoDigital(IntPtr handle):base(handle){}
   }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoDigital_type = (void**)-1;
    }
}
