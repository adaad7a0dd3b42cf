using System;

namespace Valmerex.Zen
{
    /// <summary>
    /// A native assembly: a library's registry of types.
    /// </summary>
    public class KAssembly : KObject
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.None;
            }
        }

        public KAssembly(IntPtr handle) : base(handle, KRefStyle.None)
        {
        }
    }
}
