using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Crypto
{
    /// <summary>
    /// Provides a base stream cipher class.
    /// </summary>
    public partial class KCipher : KObject
    {
        /// <summary>
        /// Provides the KType of the underlying kApi class.
        /// </summary>
        unsafe static public KType KTypeId { get { var t = new System.IntPtr((long)*__imp_xxkCipher_type); return new KType(t); } }

        /// <summary>
        /// Provides the default reference style.
        /// </summary>
        static public KRefStyle DefaultRefStyle { get { return KRefStyle.Auto; } }
        /// <summary>
        /// Gets the default reference style for this instance.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { System.GC.KeepAlive(this); return KRefStyle.Auto; } }

        /// <summary>
        /// Creates an instance with no handle supplied. This is for derived types that set the
        /// handle themselves.
        /// </summary>
        protected KCipher() { }

        /// <summary>
        /// Creates an instance with the specified handle and reference style.
        /// </summary>
        public KCipher(System.IntPtr handle, KRefStyle refStyle) : base(handle, refStyle) { }

        /// <summary>
        /// Creates an instance with the specified handle and a <see cref="KRefStyle.Auto"/>
        /// reference style.
        /// </summary>
        public KCipher(System.IntPtr handle) : base(handle) { }

        /// <summary><para>Returns the block size, or 1 if block size is not applicable. </para></summary>
        public long Blocksize
        {
            // Reads the size from the native cipher. KeepAlive holds this object until the call
            // returns, so the handle stays valid throughout.
            get { unsafe { var returnVal = Module1.kCipher_GetBlocksize(Handle); System.GC.KeepAlive(this); return (long)returnVal; } }
        }

    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kCipher_GetBlocksize(IntPtr self);
    }
}

namespace Valmerex.Zen.Crypto
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KCipher
    {
        internal static unsafe void** __imp_xxkCipher_type = (void**)Module1.Export("xxkCipher_type");
    }
}
