/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the allocator
 * base, which takes and gives back blocks through an allocator object's functions, or the heap. */
#include "kAlloc.h"
#include <stdlib.h>

kStatus kAlloc_Get(kAlloc alloc, kSize size, void* mem)
{
    if (!mem)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (!alloc)
    {
        void* block = malloc(size ? size : 1);
        if (!block)
        {
            return kFAIL(kERROR_MEMORY);
        }
        *(void**)mem = block;
        return kOK;
    }
    kCHECK_OBJ(alloc, &xxkAlloc_type);
    kAllocObject* object = alloc;
    if (!object->get)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kCHECK(object->get(alloc, size, mem));
    return kOK;
}

kStatus kAlloc_Free(kAlloc alloc, void* mem)
{
    if (!mem)
    {
        return kOK;
    }
    if (!alloc)
    {
        free(mem);
        return kOK;
    }
    kCHECK_OBJ(alloc, &xxkAlloc_type);
    kAllocObject* object = alloc;
    if (!object->free)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kCHECK(object->free(alloc, mem));
    return kOK;
}
