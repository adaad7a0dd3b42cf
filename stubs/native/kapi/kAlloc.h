/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the allocator
 * base. Every allocator object starts with this block; kAlloc_Get/kAlloc_Free dispatch to it, so an object
 * made with an allocator shows in that allocator's statistics (what the object takes later, such as its
 * buffers, comes from the heap). */
#ifndef K_ALLOC_H
#define K_ALLOC_H

#include "kApiCore.h"

typedef struct kAllocObject
{
    kObjectHeader header;
    /* Stores a block of size bytes at *(void**)mem. */
    kStatus (*get)(void* alloc, kSize size, void* mem);
    kStatus (*free)(void* alloc, void* mem);
} kAllocObject;

/* Takes a block of size bytes from the allocator (NULL: the heap) and stores it at *(void**)mem. */
kStatus kAlloc_Get(kAlloc alloc, kSize size, void* mem);
/* Gives a block back to the allocator (NULL: the heap) that it came from; NULL is ignored. */
kStatus kAlloc_Free(kAlloc alloc, void* mem);

#endif
