/*
 * Wraps a native map handle and keeps the reference counts of object-typed keys and values in step
 * with the native entries. Each mutating method follows the same order: it adjusts references
 * through AdjustRefAll or AdjustRefMapItem while the affected entries are in the map, then calls
 * the native kMap function and passes its status to Check. The exception is Add, which adjusts
 * references after the native call. The reference helpers read the key and value types from the
 * native map and touch only slots whose type is a reference type. Overloads without a KRefStyle
 * pass null on to the full versions.
 */
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.Zen.Data
{
    using static Valmerex.Zen.Utils.Internal.KInternalUtils;
    using static Module1;

    public partial class KMap : KObject
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }
        /// <summary>
        /// Returns the static kMap_type field declared in Module1 below.
        /// </summary>
        public static unsafe KType KTypeId { get => kMap_type; }
        public static KRefStyle DefaultRefStyle => KRefStyle.Auto;

        public KMap(IntPtr handle, KRefStyle refStyle)
            : base(handle, refStyle) { }
        public KMap(IntPtr handle)
            : base(handle, KRefStyle.Auto) { }
        public unsafe KMap()
            : base(KRefStyle.Auto)
        {
            IntPtr handle;
            // kMap_Construct writes the new native handle into the local through its address, with
            // a zero allocator argument; its status goes to Check before Handle is set, so the
            // handle is stored only after the call returns.
            Check(kMap_Construct(&handle, IntPtr.Zero));
            Handle = handle;
        }
        public unsafe void Allocate(
          KType keyType,
          KType valueType,
          long initialCapacity,
          KRefStyle? refStyle)
        {
            // Releases the references held by the current entries before the native allocate call.
            // That call receives the type handles and the capacity cast to ulong, so a capacity of
            // -1 becomes 18446744073709551615.
            AdjustRefAll(0U, refStyle);
            Check(kMap_Allocate(Handle, ToHandle(keyType), ToHandle(valueType), (ulong)initialCapacity));
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while Handle is in use; the same call ends the other native-calling
            // members.
            System.GC.KeepAlive(this);
        }

        public void Allocate(KType keyType, KType valueType, long initialCapacity)
        {
            // A default KRefStyle? is null, so the full overload gets no explicit style.
            KRefStyle? refStyle = new KRefStyle?();
            this.Allocate(keyType, valueType, initialCapacity, refStyle);
        }
        public unsafe void Assign(KMap source, KRefStyle? refStyle)
        {
            // Releases the references of the entries about to be replaced, lets the native map
            // copy source, then adds references for the entries it now holds, so each copied
            // object gains one reference for this map.
            AdjustRefAll(0U, refStyle);
            Check(kMap_Assign(Handle, ToHandle(source)));
            AdjustRefAll(1U, refStyle);
        }
        public void Assign(KMap source)
        {
            KRefStyle? refStyle = new KRefStyle?();
            this.Assign(source, refStyle);
        }
        /// <summary>
        /// Like the other short overloads below, this passes a null style to the full method.
        /// </summary>
        public TValue Find<TKey, TValue>(TKey key) { KRefStyle? refStyle = new KRefStyle?(); return Find<TKey, TValue>(key, refStyle); }

        public void Add<TKey, TValue>(TKey key, TValue value) { KRefStyle? refStyle = new KRefStyle?(); Add<TKey, TValue>(key, value, refStyle); }

        public void Remove<TKey, TValue>(TKey key) { KRefStyle? refStyle = new KRefStyle?(); Remove<TKey, TValue>(key, refStyle); }

        public unsafe void Reserve(long capacity)
        {
            // No reference adjustment is made here, unlike the methods that add or drop entries.
            Check(kMap_Reserve(Handle, (ulong)capacity));
            System.GC.KeepAlive(this);
        }

        public unsafe void Clear(KRefStyle? refStyle)
        {
            // Must run while the entries are still in the map, because AdjustRefAll finds them by
            // walking the native map.
            AdjustRefAll(0u, refStyle);
            Check(kMap_Clear(Handle));
            System.GC.KeepAlive(this);
        }

        public void Clear() { KRefStyle? refStyle = new KRefStyle?(); Clear(refStyle); }

        public unsafe KMapItem First
        {
            get
            {
                var result = kMap_First(Handle);
                // An empty map gives a null pointer and so a null result; otherwise the item gets
                // this map as its root, which keeps the map reachable while the item exists.
                var result_ = result == null ? null : new KMapItem(this, (void*)Handle, result);
                System.GC.KeepAlive(this);
                return result_;
            }
        }

        public unsafe void RemoveItem(KMapItem item, KRefStyle? refStyle)
        {
            // The item's key and value references are released before the native removal, while
            // the entry can still be read through the item pointer.
            AdjustRefMapItem(KMapItem.ToHandle(item), 0u, refStyle);
            Check(kMap_RemoveItem(Handle, KMapItem.ToHandle(item)));
            System.GC.KeepAlive(this);
        }

        public void RemoveItem(KMapItem item) { KRefStyle? refStyle = new KRefStyle?(); RemoveItem(item, refStyle); }
        /// <summary>
        /// AddRefAll and RemoveRefAll name the two adjustment values passed to AdjustRefAll.
        /// </summary>
        private void AddRefAll(KRefStyle? refStyle) => AdjustRefAll(1U, refStyle);

        private void RemoveRefAll(KRefStyle? refStyle) => AdjustRefAll(0U, refStyle);

        /// <summary>
        /// Gives back the references of the entries that the map still holds.
        /// </summary>
        protected override void OnDisposing()
        {
            RemoveRefAll(new KRefStyle?());
        }


        public unsafe TValue Find<TKey, TValue>(TKey key, KRefStyle? refStyle)
        {
            // The key is written into a stack buffer of ItemSize<TKey>() bytes, which is the form
            // the native lookup takes; the buffer lives only until the method returns.
            byte* k = stackalloc byte[ItemSize<TKey>()];
            WriteItem(key, k);
            void* item;
            Check(kMap_FindItem(Handle, k, &item));
            // kMap_Value gives a pointer to the value slot of the found entry, and the reference
            // count is raised before ReadItem turns that slot into a TValue.
            void* value = kMap_Value(Handle, item);
            // The returned wrapper holds a reference of its own, beside the map's.
            AdjustRefMapValue(value, 1U, refStyle);
            TValue result = ReadItem<TValue>(value);
            System.GC.KeepAlive(this);
            return result;
        }

        public unsafe void Add<TKey, TValue>(TKey key, TValue value, KRefStyle? refStyle)
        {
            byte* k = stackalloc byte[ItemSize<TKey>()];
            byte* v = stackalloc byte[ItemSize<TValue>()];
            WriteItem(key, k);
            WriteItem(value, v);
            void* item;
            // kMap_Add takes only key and value bytes and returns no entry, so the entry is looked
            // up again with the same key buffer to add references for the stored key and value.
            Check(kMap_Add(Handle, k, v));
            Check(kMap_FindItem(Handle, k, &item));
            AdjustRefMapItem(item, 1U, refStyle);
            System.GC.KeepAlive(this);
        }

        public unsafe void Remove<TKey, TValue>(TKey key, KRefStyle? refStyle)
        {
            byte* k = stackalloc byte[ItemSize<TKey>()];
            WriteItem(key, k);
            void* item;
            Check(kMap_FindItem(Handle, k, &item));
            // References are released before kMap_RemoveItem so that the key and value are read
            // while the entry is still present.
            AdjustRefMapItem(item, 0U, refStyle);
            Check(kMap_RemoveItem(Handle, item));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds (1) or releases (0) the references that the map's entries hold, where the key or
        /// value type is an object type.
        /// </summary>
        private unsafe void AdjustRefAll(uint adjustment, KRefStyle? refStyle)
        {
            // kMap_Next takes the map as a raw pointer, so Handle is cast; the walk stops when it
            // returns null, and an empty map makes no calls to AdjustRefMapItem.
            for (void* item = kMap_First(Handle); item != null; item = kMap_Next((void*)Handle, item))
            {
                AdjustRefMapItem(item, adjustment, refStyle);
            }
        }

        private unsafe void AdjustRefMapItem(void* item, uint adjustment, KRefStyle? refStyle)
        {
            // A reference-typed key slot holds an object pointer, which is read out and passed
            // with the adjustment cast to int: 1 adds a reference, 0 releases one.
            if (kType_IsReference(kMap_KeyType(Handle)) != 0)
            {
                AdjustRef(*(void**)kMap_Key(Handle, item), (int)adjustment, refStyle);
            }
            // Value handling is shared with Find, which adjusts only the value.
            AdjustRefMapValue(kMap_Value(Handle, item), adjustment, refStyle);
        }

        private unsafe void AdjustRefMapValue(void* value, uint adjustment, KRefStyle? refStyle)
        {
            // Values of a non-reference type hold no counted object, so nothing is done for them.
            if (kType_IsReference(kMap_ValueType(Handle)) != 0)
            {
                AdjustRef(*(void**)value, (int)adjustment, refStyle);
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
        /// <summary>
        /// Native entry points use the cdecl convention; their int results are status codes that
        /// the wrapper passes to Check.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_Allocate(IntPtr self, void* arg1, void* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_Assign(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kMap_First(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_RemoveItem(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_Reserve(IntPtr self, ulong value);
        /// <summary>
        /// Backs KMap.KTypeId.
        /// </summary>
        internal static KType kMap_type;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_FindItem(IntPtr self, void* key, void** item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_Add(IntPtr self, void* key, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kMap_Key(IntPtr self, void* item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kMap_Value(IntPtr self, void* item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kMap_KeyType(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kMap_ValueType(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMap_Construct(IntPtr* map, IntPtr allocator);
    }
}
