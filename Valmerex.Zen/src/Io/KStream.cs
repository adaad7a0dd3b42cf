using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// Provides a basic stream class that supports both reading and writing.
    /// </summary>
    public abstract partial class KStream : KObject
    {
        /// <summary>
        /// Provides the KType of the underlying kApi class.
        /// </summary>
        unsafe static public KType KTypeId { get { var t = new System.IntPtr((long)*__imp_xxkStream_type); return new KType(t); } }

        /// <summary>
        /// Provides the default reference style.
        /// </summary>
        static public KRefStyle DefaultRefStyle { get { return KRefStyle.Manual; } }
        /// <summary>
        /// Gets the default reference style for this instance.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { System.GC.KeepAlive(this); return KRefStyle.Manual; } }

        /// <summary>Attempts to fill the buffer with the given number of bytes.</summary>
        ///
        /// <param name="buffer">[out] The buffer to be filled by data from the stream.</param>
        /// <param name="count"> [in] The number of bytes to be copied to the buffer.</param>
        public void Read(System.IntPtr buffer, long count)
        {
            // Uses an unsafe block because the native call takes a raw pointer.
            unsafe
            {
                // The caller must supply memory that stays valid and holds at least count bytes
                // for the whole call.
                var _buffer = buffer.ToPointer();
                // A negative count becomes a huge ulong through this cast. A failing status from
                // the native call is passed to Check.
                Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.kStream_Read(Handle, _buffer, (ulong)count));
            }
            // Keeps this stream reachable until the native call is done, so the handle cannot be
            // finalized mid-read.
            System.GC.KeepAlive(this);
        }

        /// <summary>Writes the given number of bytes.</summary>
        ///
        /// <param name="buffer">[in] The buffer containing the bytes to be written to the stream.</param>
        /// <param name="count"> [in] The number of bytes to be written to the stream.</param>
        public void Write(System.IntPtr buffer, long count)
        {
            unsafe
            {
                // The buffer must hold at least count readable bytes.
                var _buffer = buffer.ToPointer();
                // A negative count wraps to a huge ulong here. Any failing native status is passed
                // to Check.
                Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.kStream_Write(Handle, _buffer, (ulong)count));
            }
            System.GC.KeepAlive(this);
        }

        /// <summary>Copies the specified number of bytes from the source stream to this stream.</summary>
        ///
        /// <param name="source">[in] The source stream.</param>
        /// <param name="count"> [in] The number of bytes to copy.</param>
        public void Copy(Io.KStream source, long count)
        {
            unsafe
            {
                // Converts the source wrapper to its native handle. Whether a null source is
                // accepted depends on ToHandle.
                void* _source = Utils.Internal.KInternalUtils.ToHandle(source);
                // The two trailing zeros are passed unchanged to kStream_CopyEx.
                Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.kStream_CopyEx(Handle, _source, (ulong)count, 0, 0));
            }
            System.GC.KeepAlive(this);
        }

        /// <summary>Seeks to the specified location in the stream.</summary>
        ///
        /// <param name="offset"> [in] The byte offset (from the given origin).</param>
        /// <param name="origin"> [in] The origin.</param>
        public void Seek(long offset, KSeekOrigin origin)
        {
            unsafe
            {
                // The enum wrapper is unpacked to its raw integer because the native API takes the
                // origin as an int.
                int _origin;
                { var _enum = origin; _origin = _enum.Value; }
                // The offset is passed through as signed, so negative offsets are left for the
                // native seek to accept or reject.
                Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.kStream_Seek(Handle, offset, _origin));
            }
            System.GC.KeepAlive(this);
        }

        /// <summary>Flushes the stream to its backing store.</summary>
        public void Flush()
        {
            unsafe
            {
                // Any failing native status is passed to Check, the same as the other stream
                // calls.
                Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.kStream_Flush(Handle));
            }
            System.GC.KeepAlive(this);
        }

        /// <summary>Buffer constructor, with a reference style.</summary>
        protected KStream(KRefStyle refStyle)
            : base(refStyle)
        {
        }

        /// <summary>Default constructor.</summary>
        protected KStream()
        {
        }

        /// <summary>Constructor, specifying a handle.</summary>
        internal KStream(System.IntPtr handle, KRefStyle refStyle)
            : base(handle, refStyle)
        {
        }

        /// <summary>Reads count bytes into the array, starting at offset.</summary>
        public void Read(byte[] buffer, int offset, int count)
        {
            unsafe
            {
                fixed (byte* data = buffer)
                {
                    Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.kStream_Read(Handle, data + offset, (ulong)count));
                }
            }
            System.GC.KeepAlive(this);
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStream_CopyEx(IntPtr self, void* arg1, ulong arg2, int arg3, int arg4);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStream_Flush(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStream_Read(IntPtr self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStream_Seek(IntPtr self, long arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStream_Write(IntPtr self, void* arg1, ulong arg2);
    }
}

namespace Valmerex.Zen.Io
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KStream
    {
        internal static unsafe void** __imp_xxkStream_type = (void**)Module1.Export("xxkStream_type");
    }
}
