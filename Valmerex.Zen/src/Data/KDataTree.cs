/*
 * Wraps a native data tree object in a managed KObject subclass and forwards every operation to
 * exported functions of kApi32 through P/Invoke. Managed KDataTreeItem and KObject arguments
 * become raw handles through KInternalUtils.ToHandle. Strings are copied into KString buffers
 * whose pointers are used only for the duration of one call. Returned handles and text are turned
 * back into managed objects with ToObject or TextToString. Each native function that returns an
 * int status has it passed to KInternalUtils.Check, while navigation and count queries return
 * their value directly. Each instance method calls GC.KeepAlive(this) after its native call, so
 * Handle stays backed by a reachable wrapper while native code uses it.
 */
namespace Valmerex.Zen.Data
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;

    using Valmerex.Zen.Utils.Internal;

    public partial class KDataTree : KObject
    {
        /// <summary>
        /// Instance-level reference style the KObject base asks for; it matches the static
        /// DefaultRefStyle below, so both report KRefStyle.Auto.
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
        /// Native type identity for KDataTree, built on each read from the export stored in
        /// __imp_xxkDataTree_type rather than cached in a field.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    IntPtr result;
                    // The field holds a pointer to the export's slot; dereferencing it as a long
                    // reads the value in that slot, which is then wrapped as an IntPtr for KType.
                    result = new IntPtr(*(long *)__imp_xxkDataTree_type);
                    return new KType(result);
                }
            }
        }

        /// <summary>
        /// Static counterpart of InternalDefaultRefStyle, readable without an instance; it returns
        /// the same KRefStyle.Auto value.
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                return KRefStyle.Auto;
            }
        }

        /// <summary>
        /// Adopts an existing native handle with an explicit reference style; no native call is
        /// made, so the caller is responsible for the handle being a data tree.
        /// </summary>
        public KDataTree(IntPtr handle, KRefStyle refStyle)
            : base(handle, refStyle)
        {
            return;
        }


        /// <summary>
        /// Adopts an existing native handle and leaves the reference style to the base
        /// constructor's choice.
        /// </summary>
        public KDataTree(IntPtr handle)
            : base(handle)
        {
            return;
        }


        /// <summary>
        /// Creates a new native tree. The base is set up with KRefStyle.Auto before any handle
        /// exists, and Handle is filled in afterwards.
        /// </summary>
        public unsafe KDataTree()
            : base(KRefStyle.Auto)
        {
            IntPtr handle;
            // The native constructor writes the new tree into the local through its address; the
            // allocator argument is passed as IntPtr.Zero.
            KInternalUtils.Check(kDataTree_Construct(&handle, IntPtr.Zero));
            // Handle is only assigned once the construct status has gone through Check, never
            // before.
            Handle = handle;
        }


        /// <summary>
        /// Relocates source so that it sits under destParent, with destBefore naming the sibling it
        /// goes in front of; the three handles reach the native call in the order source,
        /// destParent, destBefore.
        /// </summary>
        public unsafe void Move(Valmerex.Zen.Data.KDataTreeItem source, Valmerex.Zen.Data.KDataTreeItem destParent, Valmerex.Zen.Data.KDataTreeItem destBefore)
        {
            void *hDestBefore;
            void *hDestParent;
            void *hSource;

            hDestBefore = KInternalUtils.ToHandle(destBefore);
            hDestParent = KInternalUtils.ToHandle(destParent);
            hSource = KInternalUtils.ToHandle(source);
            // Argument order here differs from the order the handles were computed above; only
            // this call's order matters to the native side.
            KInternalUtils.Check(kDataTree_Move(Handle, hSource, hDestParent, hDestBefore));
            // Keeps this wrapper reachable until after the native call has returned, so Handle is
            // not released while kDataTree_Move is still using it.
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Removes item from the tree through the native call; any KDataTreeItem wrappers still
        /// held for it are not touched here.
        /// </summary>
        public unsafe void Delete(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_Delete(Handle, hItem));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Empties the whole tree in one native call, so no per-item handles are needed.
        /// </summary>
        public unsafe void Clear()
        {
            KInternalUtils.Check(kDataTree_Clear(Handle));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// The SetItem overloads differ only in which native setter they call, chosen by C#
        /// overload resolution on the value's static type: SetItem(item, 5) binds to the int
        /// overload and kDataTree_SetItem32s, 5u to 32u, 5L to 64s, 5.0 to 64f, and 5.0f to 32f.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, double value)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItem64f(Handle, hItem, value));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Single-precision variant, routed to kDataTree_SetItem32f.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, float value)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItem32f(Handle, hItem, value));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Signed 64-bit variant, routed to kDataTree_SetItem64s.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, long value)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItem64s(Handle, hItem, value));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Unsigned 64-bit variant, routed to kDataTree_SetItem64u; values above long.MaxValue keep
        /// their full range because no signed conversion happens.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, ulong value)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItem64u(Handle, hItem, value));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// The native setter takes an int, so the flag is sent as 1 for true and 0 for false.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItemBool(Handle, hItem, value ? 1 : 0));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// KSSize is not passed directly; it is converted to long first because
        /// kDataTree_SetItemSSize is declared with a long parameter.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, KSSize value)
        {
            void *hItem;
            long v_value;

            // Uses KSSize's explicit conversion operator; for example, a KSSize holding 42 is sent
            // as the long 42.
            v_value = (long) value;
            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItemSSize(Handle, hItem, v_value));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Signed 32-bit variant, routed to kDataTree_SetItem32s.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, int value)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItem32s(Handle, hItem, value));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Unsigned 32-bit variant, routed to kDataTree_SetItem32u.
        /// </summary>
        public unsafe void SetItem(Valmerex.Zen.Data.KDataTreeItem item, uint value)
        {
            void *hItem;

            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItem32u(Handle, hItem, value));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Stores text on an item. The managed string is copied into a KString, and only its
        /// character pointer crosses into native code.
        /// </summary>
        public unsafe void SetItemText(Valmerex.Zen.Data.KDataTreeItem item, string value)
        {
            KString v_value;

            using (v_value = new KString(value))
            {
                void *hItem;
                sbyte *p_value_;

                // The pointer belongs to v_value, so it is read and passed only inside this using
                // block, before the KString is disposed.
                p_value_ = v_value.CharPtr;
                hItem = KInternalUtils.ToHandle(item);
                KInternalUtils.Check(kDataTree_SetItemText(Handle, hItem, p_value_));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Attaches a KObject to an item through kDataTree_PutItemData; the wrapper does the same
        /// handle conversion as SetItemData and differs only in the native entry it calls.
        /// </summary>
        public unsafe void PutItemData(Valmerex.Zen.Data.KDataTreeItem item, KObject value)
        {
            void *hItem;
            void *hValue;

            hValue = KInternalUtils.ToHandle(value);
            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_PutItemData(Handle, hItem, hValue));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Attaches a KObject to an item through kDataTree_SetItemData; both the item and the value
        /// are reduced to raw handles before the call.
        /// </summary>
        public unsafe void SetItemData(Valmerex.Zen.Data.KDataTreeItem item, KObject value)
        {
            void *hItem;
            void *hValue;

            hValue = KInternalUtils.ToHandle(value);
            hItem = KInternalUtils.ToHandle(item);
            KInternalUtils.Check(kDataTree_SetItemData(Handle, hItem, hValue));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Writes a KObject under parent at the given path string. The path is marshalled to a
        /// KString whose pointer stays valid only until the using block ends.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, KObject value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;
                void *hValue;

                hValue = KInternalUtils.ToHandle(value);
                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChildData(Handle, hParent, p_path_, hValue));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Text variant that needs two native strings at once. Both KStrings are nested so that
        /// each pointer is still valid when kDataTree_SetChildText runs, and they are disposed in
        /// reverse order afterwards.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, string value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                KString v_value;

                using (v_value = new KString(value))
                {
                    void *hParent;
                    sbyte *p_path_;
                    sbyte *p_value_;

                    p_value_ = v_value.CharPtr;
                    p_path_ = v_path.CharPtr;
                    hParent = KInternalUtils.ToHandle(parent);
                    KInternalUtils.Check(kDataTree_SetChildText(Handle, hParent, p_path_, p_value_));
                }
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed double setter, routed to kDataTree_SetChild64f. As with SetItem, the
        /// value's static type picks the overload and thus the native entry.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, double value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;

                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChild64f(Handle, hParent, p_path_, value));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed float setter, routed to kDataTree_SetChild32f.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, float value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;

                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChild32f(Handle, hParent, p_path_, value));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed signed 64-bit setter, routed to kDataTree_SetChild64s.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, long value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;

                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChild64s(Handle, hParent, p_path_, value));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed unsigned 64-bit setter, routed to kDataTree_SetChild64u.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, ulong value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;

                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChild64u(Handle, hParent, p_path_, value));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed flag setter. True is sent as 1 and false as 0 to match the int parameter
        /// of kDataTree_SetChildBool.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;

                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChildBool(Handle, hParent, p_path_, value ? 1 : 0));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed KSSize setter. The value is converted to long inside the using block,
        /// just before the call, as in the item-level SetItem.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, KSSize value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                long v_value;
                void *hParent;
                sbyte *p_path_;

                v_value = (long) value;
                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChildSSize(Handle, hParent, p_path_, v_value));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed signed 32-bit setter, routed to kDataTree_SetChild32s.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, int value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;

                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChild32s(Handle, hParent, p_path_, value));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed unsigned 32-bit setter, routed to kDataTree_SetChild32u.
        /// </summary>
        public unsafe void SetChild(Valmerex.Zen.Data.KDataTreeItem parent, string path, uint value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;

                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_SetChild32u(Handle, hParent, p_path_, value));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Path-addressed object store through kDataTree_PutChildData, the path-based counterpart
        /// of PutItemData.
        /// </summary>
        public unsafe void PutChildData(Valmerex.Zen.Data.KDataTreeItem parent, string path, KObject value)
        {
            KString v_path;

            using (v_path = new KString(path))
            {
                void *hParent;
                sbyte *p_path_;
                void *hValue;

                hValue = KInternalUtils.ToHandle(value);
                p_path_ = v_path.CharPtr;
                hParent = KInternalUtils.ToHandle(parent);
                KInternalUtils.Check(kDataTree_PutChildData(Handle, hParent, p_path_, hValue));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns the tree's root item. The native call yields a raw handle with no status, which
        /// ToObject turns into a KDataTreeItem wrapper.
        /// </summary>
        public unsafe Valmerex.Zen.Data.KDataTreeItem Root()
        {
            Valmerex.Zen.Data.KDataTreeItem result;

            result = KInternalUtils.ToObject<Valmerex.Zen.Data.KDataTreeItem>(kDataTree_Root(Handle));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Returns the item above the given item. Like the other navigation queries, it maps the
        /// returned IntPtr to a wrapper with ToObject and does not pass anything through Check.
        /// </summary>
        public unsafe Valmerex.Zen.Data.KDataTreeItem parent(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;
            Valmerex.Zen.Data.KDataTreeItem result;

            hItem = KInternalUtils.ToHandle(item);
            result = KInternalUtils.ToObject<Valmerex.Zen.Data.KDataTreeItem>(kDataTree_Parent(Handle, hItem));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// First item under the given one, found through kDataTree_FirstChild. Together with
        /// NextSibling, it allows a forward walk over a parent's children.
        /// </summary>
        public unsafe Valmerex.Zen.Data.KDataTreeItem FirstChild(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;
            Valmerex.Zen.Data.KDataTreeItem result;

            hItem = KInternalUtils.ToHandle(item);
            result = KInternalUtils.ToObject<Valmerex.Zen.Data.KDataTreeItem>(kDataTree_FirstChild(Handle, hItem));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Last item under the given one. Together with PreviousSibling, it allows a backward walk
        /// over a parent's children.
        /// </summary>
        public unsafe Valmerex.Zen.Data.KDataTreeItem LastChild(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;
            Valmerex.Zen.Data.KDataTreeItem result;

            hItem = KInternalUtils.ToHandle(item);
            result = KInternalUtils.ToObject<Valmerex.Zen.Data.KDataTreeItem>(kDataTree_LastChild(Handle, hItem));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Item after the given one at the same level, as reported by kDataTree_NextSibling.
        /// </summary>
        public unsafe Valmerex.Zen.Data.KDataTreeItem NextSibling(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;
            Valmerex.Zen.Data.KDataTreeItem result;

            hItem = KInternalUtils.ToHandle(item);
            result = KInternalUtils.ToObject<Valmerex.Zen.Data.KDataTreeItem>(kDataTree_NextSibling(Handle, hItem));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Item before the given one at the same level, as reported by kDataTree_PreviousSibling.
        /// </summary>
        public unsafe Valmerex.Zen.Data.KDataTreeItem PreviousSibling(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;
            Valmerex.Zen.Data.KDataTreeItem result;

            hItem = KInternalUtils.ToHandle(item);
            result = KInternalUtils.ToObject<Valmerex.Zen.Data.KDataTreeItem>(kDataTree_PreviousSibling(Handle, hItem));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Number of items directly under parent, returned as the native uint with no status check;
        /// it can be paired with ChildAt for indexed iteration.
        /// </summary>
        public unsafe uint ChildCount(Valmerex.Zen.Data.KDataTreeItem parent)
        {
            void *hParent;
            uint result;

            hParent = KInternalUtils.ToHandle(parent);
            result = kDataTree_ChildCount(Handle, hParent);
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Indexed child lookup. Because index is a uint, negative positions cannot be expressed,
        /// and it is passed through without any comparison against ChildCount.
        /// </summary>
        public unsafe Valmerex.Zen.Data.KDataTreeItem ChildAt(Valmerex.Zen.Data.KDataTreeItem parent, uint index)
        {
            void *hParent;
            Valmerex.Zen.Data.KDataTreeItem result;

            hParent = KInternalUtils.ToHandle(parent);
            result = KInternalUtils.ToObject<Valmerex.Zen.Data.KDataTreeItem>(kDataTree_ChildAt(Handle, hParent, index));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Renames an item. The name is marshalled through a KString exactly like SetItemText, and
        /// its pointer is used only inside the using block.
        /// </summary>
        public unsafe void SetItemName(Valmerex.Zen.Data.KDataTreeItem item, string name)
        {
            KString v_name;

            using (v_name = new KString(name))
            {
                void *hItem;
                sbyte *p_name_;

                p_name_ = v_name.CharPtr;
                hItem = KInternalUtils.ToHandle(item);
                KInternalUtils.Check(kDataTree_SetItemName(Handle, hItem, p_name_));
            }

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Reads an item's name. The native side returns a character pointer, which TextToString
        /// copies into a managed string before KeepAlive runs.
        /// </summary>
        public unsafe string ItemName(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;
            string result;

            hItem = KInternalUtils.ToHandle(item);
            result = KInternalUtils.TextToString(kDataTree_ItemName(Handle, hItem));
            GC.KeepAlive(this);
            return result;
        }


        /// <summary>
        /// Returns an item's stored content as a general KObject through ToObject&lt;KObject&gt;.
        /// Callers that stored a more specific type must convert it themselves.
        /// </summary>
        public unsafe KObject ItemContent(Valmerex.Zen.Data.KDataTreeItem item)
        {
            void *hItem;
            KObject result;

            hItem = KInternalUtils.ToHandle(item);
            result = KInternalUtils.ToObject<KObject>(kDataTree_ItemContent(Handle, hItem));
            GC.KeepAlive(this);
            return result;
        }
    }
}

namespace Valmerex.Zen.Data
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KDataTree
    {
        /// <summary>
        /// Native entry points in kApi32, all Cdecl with ExactSpelling so the runtime binds to
        /// these exact names; handles travel as IntPtr or void* and text as sbyte*.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_ChildAt(IntPtr self, void* arg1, uint arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint kDataTree_ChildCount(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_Delete(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_FirstChild(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_ItemContent(IntPtr self, void* value);
        /// <summary>
        /// Returns a character pointer rather than a status. ItemName converts it with TextToString
        /// instead of passing it to Check.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kDataTree_ItemName(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_LastChild(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_Move(IntPtr self, void* arg1, void* arg2, void* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_NextSibling(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_Parent(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_PreviousSibling(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_PutChildData(IntPtr self, void* arg1, sbyte* arg2, void* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_PutItemData(IntPtr self, void* arg1, void* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kDataTree_Root(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChild32f(IntPtr self, void* arg1, sbyte* arg2, float arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChild32s(IntPtr self, void* arg1, sbyte* arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChild32u(IntPtr self, void* arg1, sbyte* arg2, uint arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChild64f(IntPtr self, void* arg1, sbyte* arg2, double arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChild64s(IntPtr self, void* arg1, sbyte* arg2, long arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChild64u(IntPtr self, void* arg1, sbyte* arg2, ulong arg3);
        /// <summary>
        /// The flag travels as an int. The SetChild and SetItem wrappers supply 1 or 0 for it.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChildBool(IntPtr self, void* arg1, sbyte* arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChildData(IntPtr self, void* arg1, sbyte* arg2, void* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChildSSize(IntPtr self, void* arg1, sbyte* arg2, long arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetChildText(IntPtr self, void* arg1, sbyte* arg2, sbyte* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItem32f(IntPtr self, void* arg1, float arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItem32s(IntPtr self, void* arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItem32u(IntPtr self, void* arg1, uint arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItem64f(IntPtr self, void* arg1, double arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItem64s(IntPtr self, void* arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItem64u(IntPtr self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItemBool(IntPtr self, void* arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItemData(IntPtr self, void* arg1, void* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItemName(IntPtr self, void* arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItemSSize(IntPtr self, void* arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_SetItemText(IntPtr self, void* arg1, sbyte* arg2);
        /// <summary>
        /// Initialised once, when the type's static fields are set up, from the value
        /// Module1.Export returns for "xxkDataTree_type"; KTypeId dereferences it on every read.
        /// </summary>
        internal static unsafe void** __imp_xxkDataTree_type = (void**)Module1.Export("xxkDataTree_type");
        /// <summary>
        /// Writes the new tree through the tree pointer and returns a status. The parameterless
        /// constructor passes a local's address here and IntPtr.Zero as the allocator.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDataTree_Construct(IntPtr* tree, IntPtr allocator);
    }
}
