using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Data
{
    /// <summary>
    /// Queue (FIFO) container class.<br/>
    /// </summary>
    public partial class KQueue : KObject
    {
        /// <summary>
        /// Queue elements default to Auto reference handling, which drives the ref-count
        /// adjustments in Allocate and Assign.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }
        /// <summary>
        /// Type identifier.<br/>
        /// </summary>
        public static unsafe KType KTypeId
        {
            get
            {
                IntPtr handle = new IntPtr(Module1.__imp_xxkQueue_type);
                return new KType(handle);
            }
        }
        /// <summary>
        /// Default reference behaviour.<br/>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                return KRefStyle.Auto;
            }
        }
        /// <summary>
        /// Constructor.<br/>
        /// Copies the external object reference provided by the argument (does not copy by value).<br/>
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="refStyle">The reference style</param>
        public KQueue(IntPtr handle, KRefStyle refStyle) : base(handle, refStyle)
        {
        }
        /// <summary>
        /// Constructor.<br/>
        /// Copies the external object reference provided by the argument (does not copy by value).<br/>
        /// </summary>
        /// <param name="handle">The handle.</param>
        public KQueue(IntPtr handle) : base(handle, KRefStyle.Auto)
        {
        }
        /// <summary>
        /// Constructor.<br/>
        /// Creates an empty queue; Allocate gives it its item type.<br/>
        /// </summary>
        public unsafe KQueue() : base(KRefStyle.Auto)
        {
            IntPtr handle;
            KInternalUtils.Check(Module1.kQueue_Construct(&handle, IntPtr.Zero));
            Handle = handle;
        }
        /// <summary>
        /// Allocates storage.<br/>
        /// </summary>
        /// <param name="itemType">The type of an element in the container.</param>
        /// <param name="initialCapacity">The initial storage capacity.</param>
        /// <param name="refStyle">The reference handling style.</param>
        public unsafe void Allocate(KType itemType, long initialCapacity, KRefStyle? refStyle)
        {
            // References held by the current elements are released before the native call discards
            // them; reading Count afterwards would see the new, empty state.
            long s = Count;
            AdjustRefRange(0, s, 0, refStyle);
            void* hItemType = KInternalUtils.ToHandle(itemType);
            // The capacity is reinterpreted as unsigned, so a negative value becomes a very large
            // request that the native side may refuse.
            int t = Module1.kQueue_Allocate(Handle, hItemType, (ulong)initialCapacity);
            KInternalUtils.Check(t);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Allocates storage.<br/>
        /// </summary>
        /// <param name="itemType">The type of an element in the container.</param>
        /// <param name="initialCapacity">The initial storage capacity.</param>
        public void Allocate(KType itemType, long initialCapacity)
        {
            KRefStyle? refStyle = null;
            Allocate(itemType, initialCapacity, refStyle);
        }
        /// <summary>
        /// Assigns source queue to this.<br/>
        /// </summary>
        /// <param name="source">The source queue.</param>
        /// <param name="refStyle">The reference handling style.</param>
        public unsafe void Assign(KQueue source, KRefStyle? refStyle)
        {
            long s = Count;
            // Old elements are released first, because after the native assign their handles are
            // no longer reachable from this queue.
            AdjustRefRange(0, s, 0, refStyle);
            void* hSource = KInternalUtils.ToHandle(source);
            // On failure Check throws after the old references have already been released, so the
            // queue may hold unreleased-but-stale contents.
            int t = Module1.kQueue_Assign(Handle, hSource);
            KInternalUtils.Check(t);
            // Count is read again because the queue now holds the source's elements, and each of
            // those gains a reference so both queues own them.
            long u = Count;
            AdjustRefRange(0, u, 1, refStyle);
        }
        /// <summary>
        /// Assigns source queue to this.<br/>
        /// </summary>
        /// <param name="source">The source queue.</param>
        public void Assign(KQueue source)
        {
            KRefStyle? refStyle = null;
            Assign(source, refStyle);
        }
        /// <summary>
        /// Removes all elements from the container.<br/>
        /// </summary>
        public void Clear()
        {
            KRefStyle? refStyle = null;
            Clear(refStyle);
        }
        /// <summary>
        /// Reserves storage.<br/>
        /// </summary>
        /// <param name="capacity">The new minimum capacity for the entire container.</param>
        public unsafe void Reserve(long capacity)
        {
            // Only capacity changes here, so no reference adjustment is needed.
            int t = Module1.kQueue_Reserve(Handle, (ulong)capacity);
            KInternalUtils.Check(t);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds an element at the end of the queue.<br/>
        /// </summary>
        /// <param name="item">The element to add.</param>
        public void Add<T>(T item)
        {
            KRefStyle? refStyle = null;
            Add(item, refStyle);
        }
        /// <summary>
        /// Removes the first element from the queue.<br/>
        /// </summary>
        /// <returns>The next element.</returns>
        public T Remove<T>()
        {
            KRefStyle? refStyle = null;
            return Remove<T>(refStyle);
        }
        /// <summary>
        /// Sets an element value.<br/>
        /// </summary>
        /// <param name="index">The index of the element in the queue.</param>
        /// <param name="item">The new queue element.</param>
        public void Set<T>(long index, T item)
        {
            KRefStyle? refStyle = null;
            Set(index, item, refStyle);
        }
        /// <summary>
        /// Gets an element value.<br/>
        /// </summary>
        /// <param name="index">The index of the element in the queue.</param>
        /// <returns>The value at specified index.</returns>
        public T Get<T>(long index)
        {
            KRefStyle? refStyle = null;
            return Get<T>(index, refStyle);
        }
        /// <summary>
        /// Gets a pointer to an element.<br/>
        /// </summary>
        /// <param name="index">The index of the element in the queue.</param>
        /// <returns>A pointer to the data element with specified index.</returns>
        public unsafe IntPtr GetDataAt(long index)
        {
            // The pointer addresses native storage and is only valid while this queue is alive and
            // unchanged; KeepAlive holds the wrapper until after the call.
            IntPtr result = new IntPtr(Module1.kQueue_GetDataAt(Handle, (ulong)index));
            GC.KeepAlive(this);
            return result;
        }
        private void AddRefRange(long start, long count, KRefStyle? refStyle)
        {
            // A flag of 1 adds references to the range; RemoveRefRange uses 0 to release them.
            AdjustRefRange(start, count, 1, refStyle);
        }
        private void RemoveRefRange(long start, long count, KRefStyle? refStyle)
        {
            AdjustRefRange(start, count, 0, refStyle);
        }
        /// <summary>
        /// Gives back the references of the elements that the queue still holds.
        /// </summary>
        protected override void OnDisposing()
        {
            RemoveRefRange(0, Count, new KRefStyle?());
        }
        /// <summary>
        /// The number of elements.<br/>
        /// </summary>
        public unsafe long Count
        {
            get
            {
                long result = (long)Module1.kQueue_Count(Handle);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Removes all elements from the container.<br/>
        /// </summary>
        /// <param name="refStyle">The reference handling style.</param>
        public unsafe void Clear(KRefStyle? refStyle)
        {
            AdjustRefRange(0, Count, 0, refStyle);
            KInternalUtils.Check(Module1.kQueue_Clear(Handle));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds an element at the end of the queue.<br/>
        /// </summary>
        public unsafe void Add<T>(T item, KRefStyle? refStyle)
        {
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            KInternalUtils.WriteItem(item, data);
            KInternalUtils.Check(Module1.kQueue_Add(Handle, data));
            AdjustRefRange(Count - 1, 1, 1, refStyle);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Removes the first element from the queue; its reference passes to the result.<br/>
        /// </summary>
        public unsafe T Remove<T>(KRefStyle? refStyle)
        {
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            KInternalUtils.Check(Module1.kQueue_Remove(Handle, data));
            T result = KInternalUtils.ReadItem<T>(data);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Sets an element value.<br/>
        /// </summary>
        public unsafe void Set<T>(long index, T item, KRefStyle? refStyle)
        {
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            KInternalUtils.WriteItem(item, data);
            AdjustRefRange(index, 1, 0, refStyle);
            KInternalUtils.Check(Module1.kQueue_SetItem(Handle, (ulong)index, data));
            AdjustRefRange(index, 1, 1, refStyle);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets an element value; an object element gets a reference for the result.<br/>
        /// </summary>
        public unsafe T Get<T>(long index, KRefStyle? refStyle)
        {
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            KInternalUtils.Check(Module1.kQueue_Item(Handle, (ulong)index, data));
            AdjustRefRange(index, 1, 1, refStyle);
            T result = KInternalUtils.ReadItem<T>(data);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Adds (1) or releases (0) the references held by a range of elements, where the element
        /// type is an object type.
        /// </summary>
        private unsafe void AdjustRefRange(long start, long count, int adjustment, KRefStyle? refStyle)
        {
            if (Module1.kType_IsReference(Module1.kQueue_ItemType(Handle)) == 0)
            {
                return;
            }
            for (long i = start; i < start + count; i++)
            {
                KInternalUtils.AdjustRef(*(void**)Module1.kQueue_GetDataAt(Handle, (ulong)i), adjustment, refStyle);
            }
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kQueue_GetDataAt(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Allocate(IntPtr self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Assign(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Reserve(IntPtr self, ulong value);
        internal static unsafe void** __imp_xxkQueue_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kQueue_Count(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kQueue_ItemType(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Add(IntPtr self, void* item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Remove(IntPtr self, void* item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_SetItem(IntPtr self, ulong index, void* item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Item(IntPtr self, ulong index, void* item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kQueue_Construct(IntPtr* queue, IntPtr allocator);
    }
}
