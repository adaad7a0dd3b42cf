/*
 * Two plain holders that keep an int or a raw pointer given at construction. Neither struct has a
 * member that reads or changes the stored value.
 */
namespace Valmerex.Zen.Threads {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    public struct KAtomic32s {
        
        private int m_atomic;
        
        public KAtomic32s(int value) {
            this.m_atomic = value;
        }
    }
    
    public struct KAtomicPointer {
        
        private unsafe void* m_atomic;
        
        public unsafe KAtomicPointer(IntPtr value) {
            this.m_atomic = ((void*)(value));
        }
    }
}
