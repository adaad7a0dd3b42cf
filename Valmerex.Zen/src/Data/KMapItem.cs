/*
 * Represents one entry of a native map as a pair of raw pointers, one to the map and one to the
 * entry, together with a root object carried from item to item. Next asks the native map for the
 * following entry and wraps it with the same map and root, giving null at the end. Equality
 * compares only the two pointers, and ToHandle hands the entry pointer back to native calls.
 */
using System;

namespace Valmerex.Zen.Data
{
    using static Valmerex.Zen.Utils.Internal.Module1;
    public partial class KMapItem
    {
        /// <summary>
        /// Only passed on to each Next item; holding it keeps the root object reachable while items
        /// exist.
        /// </summary>
        private object m_root;
        private unsafe void* m_map;
        private unsafe void* m_item;

        public unsafe KMapItem Next
        {
            get
            {
                var result = kMap_Next(m_map, m_item);
                var result_ = result == null ? null : new KMapItem(m_root, m_map, result);
                System.GC.KeepAlive(this);
                return result_;
            }
        }

        public override unsafe bool Equals(object other)
        {
            var o = other as KMapItem;
            if (o is null)
                return false;
            // The root is not compared, so two wrappers for the same entry, obtained from separate
            // walks, are equal.
            return o.m_map == m_map && o.m_item == m_item;
        }
        #region InternalMembers
        internal unsafe KMapItem(object root, void* map, void* item)
        {
            this.m_root = root;
            this.m_map = map;
            this.m_item = item;
        }
        internal static unsafe KMapItem ToObject(object root, void* map, void* it)
        {
            return it == null ? null 
                : new KMapItem(root, map, it);
        }
        #endregion


        internal static unsafe void* ToHandle(KMapItem item)
        {
            return item == null ? null : item.m_item;
        }
    }

}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kMap_Next(void* self, void* value);
    }
}
