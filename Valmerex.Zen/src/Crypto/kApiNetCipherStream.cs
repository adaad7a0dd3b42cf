using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Crypto
{

    /// <summary>Provides a stream with direct cipher support.</summary>
    public partial class KCipherStream : Io.KStream
    {
        /// <summary>
        /// Provides the KType of the underlying kApi class.
        /// </summary>
        unsafe static public KType KTypeId { get { var t = new System.IntPtr((long)*__imp_xxkCipherStream_type); return new KType(t); } }

        /// <summary>
        /// Provides the default reference style.
        /// </summary>
        static public KRefStyle DefaultRefStyle { get { return KRefStyle.Auto; } }
        /// <summary>
        /// Gets the default reference style for this instance.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { System.GC.KeepAlive(this); return KRefStyle.Auto; } }

        /// <summary>Flushes the stream to a finalized state. No further writes allowed.</summary>
        public void FlushFinal()
        {
            // Uses an unsafe block because the native call works on the raw handle.
            unsafe
            {
                // After this call, the summary states that no more writes are allowed. Write must
                // not be called again after FlushFinal.
                Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.kCipherStream_FlushFinal(Handle));
            }
            // Keeps this stream reachable until the native finalization returns.
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Provides the Blowfish 64-bit symmetric key cipher.
    /// </summary>
    public partial class KBlowfishCipher : KCipher
    {
        /// <summary>
        /// Provides the KType of the underlying kApi class.
        /// </summary>
        unsafe static public KType KTypeId { get { var t = new System.IntPtr((long)*__imp_xxkBlowfishCipher_type); return new KType(t); } }

        /// <summary>
        /// Provides the default reference style.
        /// </summary>
        static public KRefStyle DefaultRefStyle { get { return KRefStyle.Auto; } }
        /// <summary>
        /// Gets the default reference style for this instance.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { System.GC.KeepAlive(this); return KRefStyle.Auto; } }
    }

    /// <summary>
    /// Provides the SHA-1 160-bit hash implementation.
    /// </summary>
    public partial class KSha1Hash : KHash
    {
        /// <summary>
        /// Provides the KType of the underlying kApi class.
        /// </summary>
        unsafe static public KType KTypeId { get { var t = new System.IntPtr((long)*__imp_xxkSha1Hash_type); return new KType(t); } }

        /// <summary>
        /// Provides the default reference style.
        /// </summary>
        static public KRefStyle DefaultRefStyle { get { return KRefStyle.Auto; } }
        /// <summary>
        /// Gets the default reference style for this instance.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { System.GC.KeepAlive(this); return KRefStyle.Auto; } }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kCipherStream_FlushFinal(IntPtr self);
    }
}

namespace Valmerex.Zen.Crypto
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KBlowfishCipher
    {
        internal static unsafe void** __imp_xxkBlowfishCipher_type = (void**)Module1.Export("xxkBlowfishCipher_type");
    }
}

namespace Valmerex.Zen.Crypto
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KCipherStream
    {
        internal static unsafe void** __imp_xxkCipherStream_type = (void**)Module1.Export("xxkCipherStream_type");
    }
}

namespace Valmerex.Zen.Crypto
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KSha1Hash
    {
        internal static unsafe void** __imp_xxkSha1Hash_type = (void**)Module1.Export("xxkSha1Hash_type");
    }
}
