namespace Valmerex.Zen.Utils
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    ///   High performance buffer allocator. This buffer allocator uses a fixed sized swap area and batch of buffers of 
    ///   the same size, and pre-allocated to make buffer allocation and deallocation fast.
    /// </summary>
    /// <remarks>
    ///   <para>Unlike the KAlloc class, which provides a generalized buffer allocation mechanism, this class
    ///   implements a special purpose buffer allocator that benefits from batch allocation of buffer of fixed size.
    ///   Pre-allocating - or carving - a large chunk of memory into fixed size blocks from which buffers are subsequently
    ///   allocated from allow for extremely fast allocation of buffer without any memory fragmentation, but which comes
    ///   at the cost of some loss of generality.</para>
    ///   <para>Internally, this allocator is implemented around 1 or more memory pools, one of which acts as a fast-lane pool from
    ///   which all buffers allocation requests are granted. This fast-lane pool is divided into 2 sections: a fixed size block buffer
    ///   cache, and a non block buffer cache. All allocation requests for size exactly MaximumBlockBufferSize are granted from the
    ///   block buffer cache, while all others allocation requests, regardless of size, are granted from the non block buffer cache.</para>
    ///   <para> The buffer pool allocator uses a buffer swap area to store the makeshift buffer memory when the other pool caches have
    ///   been depleted. The swap area size can be made to grow in blocksize increment to limit total memory footprint. In addition,
    ///   the buffer pool allocator can be made to create additional memory pool referred to as overflow pool when the fast-lane pool
    ///   and the swap area have been both depleted, to warranty you will never run out of memory, at a cost to performance and possibly
    ///   increased memory fragmentation.</para>
    ///   <para>This buffer pool allocator is best used in speed critical applications where:</para>
    ///   <ul>
    ///     <li>The buffer usage characteristic is sporadic with long periods where no buffer is needed.</li>
    ///     <li>Frequency of buffer allocation and deallocation is significant.</li>
    ///     <li>Mean buffer allocation time over the long run is critical and must be kept to a constant.</li>
    ///     <li>Strictly constrained memory usage.</li>
    ///   </ul>
    /// </remarks>
    public class KPoolAlloc : KAlloc
    {
        // base class overridable

        /// <summary>
        ///   Deallocation policy.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            // Returning Manual here means the native object is released only by explicit disposal,
            // not by the reference counting other styles use.
            get
            {
                // The call keeps this wrapper reachable until the getter completes, the same
                // pattern every native call in this class follows.
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }

        // sdk statics

        /// <summary>
        ///   Type id management object.
        /// </summary>
        public new static KType KTypeId
        {
            get
            {
                return KType.FromIntPtr(Module1.xxkPoolAlloc_type);
            }
        }

        /// <summary>
        ///   Deallocation policy.
        /// </summary>
        public static new KRefStyle DefaultRefStyle
        {
            get
            {
                return KRefStyle.Manual;
            }
        }

        /// <summary>
        ///   Makes a pool allocator that takes its memory from the given allocator (null: the heap).
        /// </summary>
        public unsafe KPoolAlloc(KAlloc allocator)
        {
            IntPtr handle;
            KInternalUtils.Check(Module1.kPoolAlloc_Construct(&handle, (IntPtr)KInternalUtils.ToHandle(allocator)));
            Handle = handle;
        }

        // sdk properties

        /// <summary>
        ///   Fixed size block reserved to the fast-lane pool.
        /// </summary>
        public long BlockSize
        {
            get
            {
                // The native size is widened to a signed 64-bit value so the property can be set
                // and read with the same long type.
                var result = KInternalUtils.SizeTo64s(Module1.kPoolAlloc_BlockSize(Handle));
                // Without this call the wrapper could be finalized while the native call still
                // uses Handle, freeing the allocator under it.
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // Check turns a failing native status into an exception, so a rejected block size
                // never fails silently.
                KInternalUtils.Check(Module1.kPoolAlloc_SetBlockSize(Handle, KInternalUtils.SizeFrom64s(value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///   Maximum size allowed to be allocated in the fast-lane pool.
        /// </summary>
        /// <remarks>
        ///   Allocation request larger than this value will be granted from the non block buffer cache of the
        ///   fast-lane pool.
        /// </remarks>
        public long MaxBlockBufferSize
        {
            get
            {
                var result = KInternalUtils.SizeTo64s(Module1.kPoolAlloc_MaxBlockBufferSize(Handle));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // Changing this limit moves the line between requests served by the block cache
                // and those served by the non block cache.
                KInternalUtils.Check(Module1.kPoolAlloc_SetMaxBlockBufferSize(Handle, KInternalUtils.SizeFrom64s(value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///   Number of blocks reserved by the fast-lane pool.
        /// </summary>
        public long BlockCapacity
        {
            get
            {
                var result = KInternalUtils.SizeTo64s(Module1.kPoolAlloc_BlockCapacity(Handle));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // A new capacity only reserves memory once Start and then Reserve have run.
                KInternalUtils.Check(Module1.kPoolAlloc_SetBlockCapacity(Handle, KInternalUtils.SizeFrom64s(value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///   Flag indicating whether deallocated fixed size block buffer are retained to fullfill subsequent allocation
        ///   requests.
        /// </summary>
        public bool BlockReuseEnabled
        {
            get
            {
                var result = KInternalUtils.ToBool(Module1.kPoolAlloc_BlockReuseEnabled(Handle));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // The managed bool is converted to the native boolean form before the call, and
                // read back the same way by the getter.
                KInternalUtils.Check(Module1.kPoolAlloc_EnableBlockReuse(Handle, KInternalUtils.FromBool(value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///   Maximum size allowed to be preserved for deallocated buffer when deallocated buffer reuse is enabled.
        /// </summary>
        /// <remarks>
        ///   This value is ignored when deallocated buffer reuse is disabled.
        /// </remarks>
        public long MaxCachedBufferSize
        {
            get
            {
                var result = KInternalUtils.SizeTo64s(Module1.kPoolAlloc_MaxCachedBufferSize(Handle));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // This limit only matters while BlockReuseEnabled is true.
                KInternalUtils.Check(Module1.kPoolAlloc_SetMaxCachedBufferSize(Handle, KInternalUtils.SizeFrom64s(value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///   Size of the in-place allocation cache, where allocation requests for buffer can be fullfilled without having
        ///   to allocate from the OS.
        /// </summary>
        public long CacheCapacity
        {
            get
            {
                var result = KInternalUtils.SizeTo64s(Module1.kPoolAlloc_CacheCapacity(Handle));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                KInternalUtils.Check(Module1.kPoolAlloc_SetCacheCapacity(Handle, KInternalUtils.SizeFrom64s(value)));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        ///   Size of the the swap area allowed to grow, where allocation requests for buffer can be fullfilled without
        ///   having to allocate from the OS.
        /// </summary>
        public long TotalCapacity
        {
            get
            {
                var result = KInternalUtils.SizeTo64s(Module1.kPoolAlloc_TotalCapacity(Handle));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                // This bounds how far Reserve and ReserveAt may grow the swap area.
                KInternalUtils.Check(Module1.kPoolAlloc_SetTotalCapacity(Handle, KInternalUtils.SizeFrom64s(value)));
                GC.KeepAlive(this);
            }
        }

        // sdk methods

        /// <summary>
        ///   Prepare the buffer reservation process after specifying the new charateristic of the allocator.
        /// </summary>
        /// <remarks>
        ///   Calling this method will eventually result in new large swap area memory being allocated during the next
        ///   call to Reserve. Calling this method will also destroy all existing buffer and make any reference to those
        ///   buffers untenable.
        /// </remarks>
        public void Start()
        {
            // Start discards every existing buffer, so any buffer obtained earlier must not be
            // used after this call.
            KInternalUtils.Check(Module1.kPoolAlloc_Start(Handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Grow the single memory pool by the specified size in block increment, but only up to the maximum swap area
        ///   size.
        /// </summary>
        /// <remarks>
        ///   Calling this method before Start() will always result as a no-op.
        /// </remarks>
        public void Reserve(long size)
        {
            // A call made before Start does nothing, so the pool must be started before it can
            // grow.
            KInternalUtils.Check(Module1.kPoolAlloc_Reserve(Handle, KInternalUtils.SizeFrom64s(size)));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Grow the specified memory pool by the specified size in block increment, but only up to the maximum swap
        ///   area size.
        /// </summary>
        /// <remarks>
        ///   Calling this method before Start() will always result as a no-op.
        /// </remarks>
        public void ReserveAt(int rank, long size)
        {
            // The rank is cast to ulong, so a negative rank reaches the native side as a very
            // large index rather than a negative one.
            KInternalUtils.Check(Module1.kPoolAlloc_ReserveAt(Handle, (ulong)(rank), KInternalUtils.SizeFrom64s(size)));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Deallocate all buffers from the swap area and recreate pointers from all the memory pools.
        /// </summary>
        public void Clear()
        {
            // Clear empties the swap area but keeps the pools, while ClearAll also releases the
            // other pools.
            KInternalUtils.Check(Module1.kPoolAlloc_Clear(Handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Deallocate all buffers from the swap area and all other memory pools.
        /// </summary>
        public void ClearAll()
        {
            KInternalUtils.Check(Module1.kPoolAlloc_ClearAll(Handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Get the number of allocated buffers held by the specified pool.
        /// </summary>
        public long GetBufferCount(int rank)
        {
            // The native count is unsigned; the unchecked cast means a value above long.MaxValue
            // would come back negative.
            var result = Module1.kPoolAlloc_BufferCountAt(Handle, (ulong)(rank));
            GC.KeepAlive(this);
            return unchecked((long)(result));
        }

        /// <summary>
        ///   Actual total byte size allocated by the pool allocator.
        /// </summary>
        /// <remarks>
        ///   The size reported by this method is equivalent to the size of heap memory allocated by the OS for the
        ///   allocator.
        /// </remarks>
        public long TotalSize
        {
            get
            {
                // This reports what the OS heap has handed to the allocator, not the bytes
                // currently given out as buffers.
                var result = Module1.kPoolAlloc_TotalSize(Handle);
                GC.KeepAlive(this);
                return unchecked((long)(result));
            }
        }

        /// <summary>
        /// Invoked prior to the managed disposal of the native object.
        /// </summary>
        protected override void OnDisposing()
        {
            // A full collection and a wait for finalizers run before the native allocator is
            // disposed, so wrappers of buffers from this allocator can be finalized while it still
            // exists.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.KeepAlive(this);
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_BlockCapacity(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kPoolAlloc_BlockReuseEnabled(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_BlockSize(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_BufferCountAt(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_CacheCapacity(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_ClearAll(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_EnableBlockReuse(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_MaxBlockBufferSize(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_MaxCachedBufferSize(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_Reserve(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_ReserveAt(IntPtr self, ulong arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_SetBlockCapacity(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_SetBlockSize(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_SetCacheCapacity(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_SetMaxBlockBufferSize(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_SetMaxCachedBufferSize(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_SetTotalCapacity(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_Start(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_TotalCapacity(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kPoolAlloc_TotalSize(IntPtr self);
        internal static IntPtr xxkPoolAlloc_type;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kPoolAlloc_Construct(IntPtr* alloc, IntPtr allocator);
    }
}
