/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the pool
 * allocator. It takes its memory from another allocator (or the heap) in blocks of the block size: pool
 * 0, the fast lane, holds at most the block capacity in blocks and the total capacity in bytes (0: no
 * limit); pool 1, the overflow pool, takes the rest and every request larger than a block. Blocks given
 * back are kept for reuse while block reuse is on. The cache settings are kept for the wrappers. */
#include "kAlloc.h"
#include <pthread.h>

#define kPOOL_COUNT 2

/* Stands in front of each buffer that the allocator gives out or keeps. */
typedef struct kPoolBuffer
{
    struct kPoolBuffer* next;
    kSize rank;
    kSize size;             /* bytes taken from the allocator, this header included */
    kBool isBlock;
} kPoolBuffer;

typedef struct kPoolAllocObject
{
    kAllocObject base;
    kAlloc allocator;
    pthread_mutex_t lock;
    kSize blockSize;
    kSize maxBlockBufferSize;
    kSize blockCapacity;
    kBool blockReuse;
    kSize maxCachedBufferSize;
    kSize cacheCapacity;
    kSize totalCapacity;
    kBool started;
    kPoolBuffer* free[kPOOL_COUNT];     /* blocks kept for reuse */
    kSize blocks[kPOOL_COUNT];          /* blocks taken, kept or given out */
    kSize buffers[kPOOL_COUNT];         /* buffers given out */
    kSize totalSize;                    /* bytes taken from the allocator */
} kPoolAllocObject;

kDeclareType(kPoolAlloc);

/* Takes a buffer of size bytes (after the header) from the allocator; the caller holds the lock. */
static kStatus kPoolAlloc_Take(kPoolAllocObject* pool, kSize rank, kSize size, kBool isBlock, kPoolBuffer** buffer)
{
    kCHECK(kAlloc_Get(pool->allocator, sizeof(kPoolBuffer) + size, buffer));
    **buffer = (kPoolBuffer){ NULL, rank, sizeof(kPoolBuffer) + size, isBlock };
    pool->totalSize += (*buffer)->size;
    pool->blocks[rank] += isBlock;
    return kOK;
}

static void kPoolAlloc_Give(kPoolAllocObject* pool, kPoolBuffer* buffer)
{
    pool->totalSize -= buffer->size;
    pool->blocks[buffer->rank] -= buffer->isBlock;
    kAlloc_Free(pool->allocator, buffer);
}

static kBool kPoolAlloc_HasRoom(kPoolAllocObject* pool)
{
    return (!pool->blockCapacity || pool->blocks[0] < pool->blockCapacity)
        && (!pool->totalCapacity || pool->totalSize + sizeof(kPoolBuffer) + pool->blockSize <= pool->totalCapacity);
}

/* Gives the kept blocks of the pools from first to last back to the allocator; the caller holds the lock. */
static void kPoolAlloc_Drop(kPoolAllocObject* pool, kSize first, kSize last)
{
    for (kSize rank = first; rank <= last; rank++)
    {
        while (pool->free[rank])
        {
            kPoolBuffer* buffer = pool->free[rank];
            pool->free[rank] = buffer->next;
            kPoolAlloc_Give(pool, buffer);
        }
    }
}

static kStatus kPoolAlloc_Get(void* alloc, kSize size, void* mem)
{
    kPoolAllocObject* pool = alloc;
    kPoolBuffer* buffer = NULL;
    kStatus status = kOK;
    pthread_mutex_lock(&pool->lock);
    if (size <= pool->maxBlockBufferSize && size <= pool->blockSize)
    {
        for (kSize rank = 0; rank < kPOOL_COUNT && !buffer; rank++)
        {
            if ((buffer = pool->free[rank]) != NULL)
            {
                pool->free[rank] = buffer->next;
            }
        }
        if (!buffer)
        {
            status = kPoolAlloc_Take(pool, kPoolAlloc_HasRoom(pool) ? 0 : 1, pool->blockSize, kTRUE, &buffer);
        }
    }
    else
    {
        status = kPoolAlloc_Take(pool, 1, size, kFALSE, &buffer);
    }
    if (status == kOK)
    {
        pool->buffers[buffer->rank]++;
        *(void**)mem = buffer + 1;
    }
    pthread_mutex_unlock(&pool->lock);
    return status;
}

static kStatus kPoolAlloc_Free(void* alloc, void* mem)
{
    kPoolAllocObject* pool = alloc;
    kPoolBuffer* buffer = (kPoolBuffer*)mem - 1;
    pthread_mutex_lock(&pool->lock);
    pool->buffers[buffer->rank]--;
    if (buffer->isBlock && pool->blockReuse && buffer->size == sizeof(kPoolBuffer) + pool->blockSize)
    {
        buffer->next = pool->free[buffer->rank];
        pool->free[buffer->rank] = buffer;
    }
    else
    {
        kPoolAlloc_Give(pool, buffer);
    }
    pthread_mutex_unlock(&pool->lock);
    return kOK;
}

static void kPoolAlloc_Release(void* alloc)
{
    kPoolAlloc_Drop(alloc, 0, kPOOL_COUNT - 1);
    pthread_mutex_destroy(&((kPoolAllocObject*)alloc)->lock);
    kObject_Destroy(((kPoolAllocObject*)alloc)->allocator);
}

/* The pool's memory comes from allocator (NULL: the heap), which the pool holds a reference to. */
kStatus kPoolAlloc_Construct(kObject* alloc, kAlloc allocator)
{
    if (!alloc || (allocator && !kObj_Is(allocator, &xxkAlloc_type)))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kPoolAllocObject* pool = kObj_New(&xxkPoolAlloc_type, sizeof(kPoolAllocObject), allocator, kPoolAlloc_Release);
    if (!pool)
    {
        return kFAIL(kERROR_MEMORY);
    }
    pool->base.get = kPoolAlloc_Get;
    pool->base.free = kPoolAlloc_Free;
    pool->allocator = allocator;
    if (allocator)
    {
        kObject_Share(allocator);
    }
    pool->blockSize = pool->maxBlockBufferSize = pool->maxCachedBufferSize = 64 * 1024;
    pool->blockReuse = kTRUE;
    pthread_mutex_init(&pool->lock, NULL);
    *alloc = pool;
    return kOK;
}

/* Gives back the kept blocks, so that reserving starts over with the current settings. */
kStatus kPoolAlloc_Start(kObject alloc)
{
    kCHECK_OBJ(alloc, &xxkPoolAlloc_type);
    kPoolAllocObject* pool = alloc;
    pthread_mutex_lock(&pool->lock);
    kPoolAlloc_Drop(pool, 0, kPOOL_COUNT - 1);
    pool->started = kTRUE;
    pthread_mutex_unlock(&pool->lock);
    return kOK;
}

/* Takes enough blocks for size bytes into the pool (pool 0 only while it has room); nothing before Start. */
kStatus kPoolAlloc_ReserveAt(kObject alloc, kSize rank, kSize size)
{
    kCHECK_OBJ(alloc, &xxkPoolAlloc_type);
    kPoolAllocObject* pool = alloc;
    if (rank >= kPOOL_COUNT)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kStatus status = kOK;
    pthread_mutex_lock(&pool->lock);
    for (kSize done = 0; pool->started && pool->blockSize > 0 && done < size && status == kOK && (rank > 0 || kPoolAlloc_HasRoom(pool)); done += pool->blockSize)
    {
        kPoolBuffer* buffer;
        if ((status = kPoolAlloc_Take(pool, rank, pool->blockSize, kTRUE, &buffer)) == kOK)
        {
            buffer->next = pool->free[rank];
            pool->free[rank] = buffer;
        }
    }
    pthread_mutex_unlock(&pool->lock);
    return status == kOK ? kOK : kFAIL(status);
}

kStatus kPoolAlloc_Reserve(kObject alloc, kSize size)
{
    return kPoolAlloc_ReserveAt(alloc, 0, size);
}

/* Gives back the blocks that the fast lane keeps. */
kStatus kPoolAlloc_Clear(kObject alloc)
{
    kCHECK_OBJ(alloc, &xxkPoolAlloc_type);
    pthread_mutex_lock(&((kPoolAllocObject*)alloc)->lock);
    kPoolAlloc_Drop(alloc, 0, 0);
    pthread_mutex_unlock(&((kPoolAllocObject*)alloc)->lock);
    return kOK;
}

/* Gives back the blocks that every pool keeps. */
kStatus kPoolAlloc_ClearAll(kObject alloc)
{
    kCHECK_OBJ(alloc, &xxkPoolAlloc_type);
    pthread_mutex_lock(&((kPoolAllocObject*)alloc)->lock);
    kPoolAlloc_Drop(alloc, 0, kPOOL_COUNT - 1);
    pthread_mutex_unlock(&((kPoolAllocObject*)alloc)->lock);
    return kOK;
}

kSize kPoolAlloc_BufferCountAt(kObject alloc, kSize rank)
{
    return kObj_Is(alloc, &xxkPoolAlloc_type) && rank < kPOOL_COUNT ? ((kPoolAllocObject*)alloc)->buffers[rank] : 0;
}

kSize kPoolAlloc_TotalSize(kObject alloc)
{
    return kObj_Is(alloc, &xxkPoolAlloc_type) ? ((kPoolAllocObject*)alloc)->totalSize : 0;
}

/* Settings: each setter stores, each getter reads back. */
#define kPOOL_SETTING(NAME, SETTER, FIELD, TYPE) \
    TYPE kPoolAlloc_##NAME(kObject alloc) \
    { \
        return kObj_Is(alloc, &xxkPoolAlloc_type) ? ((kPoolAllocObject*)alloc)->FIELD : 0; \
    } \
    kStatus kPoolAlloc_##SETTER(kObject alloc, TYPE value) \
    { \
        kCHECK_OBJ(alloc, &xxkPoolAlloc_type); \
        ((kPoolAllocObject*)alloc)->FIELD = value; \
        return kOK; \
    }

kPOOL_SETTING(BlockSize, SetBlockSize, blockSize, kSize)
kPOOL_SETTING(MaxBlockBufferSize, SetMaxBlockBufferSize, maxBlockBufferSize, kSize)
kPOOL_SETTING(BlockCapacity, SetBlockCapacity, blockCapacity, kSize)
kPOOL_SETTING(BlockReuseEnabled, EnableBlockReuse, blockReuse, kBool)
kPOOL_SETTING(MaxCachedBufferSize, SetMaxCachedBufferSize, maxCachedBufferSize, kSize)
kPOOL_SETTING(CacheCapacity, SetCacheCapacity, cacheCapacity, kSize)
kPOOL_SETTING(TotalCapacity, SetTotalCapacity, totalCapacity, kSize)
