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
      protected override KRefStyle InternalDefaultRefStyle { get { var res = DefaultRefStyle;  GC.KeepAlive(this); return res; }}
      public static unsafe KType KTypeId { get { return new KType((IntPtr)(*Module1.__imp_xxGoAnalog_type)); } }
      public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
      public GoAnalog(IntPtr handle):base(handle){}
   }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoAnalog_type = (void**)-1;
    }
}
