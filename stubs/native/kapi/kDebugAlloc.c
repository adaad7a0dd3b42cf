/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the debug
 * allocator, which takes its blocks from another allocator (or the heap) and records each live one with
 * its size and a running index, so that it can count the bytes in use, give checkpoints, log allocations
 * and report the ones still alive since a checkpoint as leaks. */
#include "kAlloc.h"
#include <pthread.h>

#define kDEBUG_ALLOC_MAGIC 0x6B446267u

/* The native form of KDebugAllocation (40 bytes). */
typedef struct kDebugAllocation
{
    void* reserved;
    void* data;
    kSize size;
    k64u index;
    kObject trace;
} kDebugAllocation;

/* Stands in front of each block that the allocator gives out. */
typedef struct kDebugRecord
{
    struct kDebugRecord* previous;
    struct kDebugRecord* next;
    k64u magic;
    kDebugAllocation allocation;
} kDebugRecord;

typedef struct kDebugAllocObject
{
    kAllocObject base;
    kAlloc allocator;
    pthread_mutex_t lock;
    kDebugRecord* first;
    kDebugRecord* last;
    k64u counter;           /* allocations made so far: the checkpoint */
    kSize allocated;        /* bytes in use */
} kDebugAllocObject;

kDeclareType(kDebugAlloc);

static kStatus kDebugAlloc_Get(void* alloc, kSize size, void* mem)
{
    kDebugAllocObject* object = alloc;
    kDebugRecord* record;
    kCHECK(kAlloc_Get(object->allocator, sizeof(kDebugRecord) + size, &record));
    pthread_mutex_lock(&object->lock);
    record->magic = kDEBUG_ALLOC_MAGIC;
    record->allocation = (kDebugAllocation){ NULL, record + 1, size, ++object->counter, NULL };
    record->previous = object->last;
    record->next = NULL;
    *(object->last ? &object->last->next : &object->first) = record;
    object->last = record;
    object->allocated += size;
    pthread_mutex_unlock(&object->lock);
    *(void**)mem = record + 1;
    return kOK;
}

/* Unlinks the record; the caller holds the lock. */
static void kDebugAlloc_Unlink(kDebugAllocObject* object, kDebugRecord* record)
{
    *(record->previous ? &record->previous->next : &object->first) = record->next;
    *(record->next ? &record->next->previous : &object->last) = record->previous;
    object->allocated -= record->allocation.size;
    record->magic = 0;
}

static kStatus kDebugAlloc_Free(void* alloc, void* mem)
{
    kDebugAllocObject* object = alloc;
    kDebugRecord* record = (kDebugRecord*)mem - 1;
    if (record->magic != kDEBUG_ALLOC_MAGIC)
    {
        return kERROR_PARAMETER;
    }
    pthread_mutex_lock(&object->lock);
    kDebugAlloc_Unlink(object, record);
    pthread_mutex_unlock(&object->lock);
    return kAlloc_Free(object->allocator, record);
}

/* Gives back every block still in use. */
kStatus kDebugAlloc_Clear(kObject alloc)
{
    kCHECK_OBJ(alloc, &xxkDebugAlloc_type);
    kDebugAllocObject* object = alloc;
    pthread_mutex_lock(&object->lock);
    while (object->first)
    {
        kDebugRecord* record = object->first;
        kDebugAlloc_Unlink(object, record);
        kAlloc_Free(object->allocator, record);
    }
    pthread_mutex_unlock(&object->lock);
    return kOK;
}

static void kDebugAlloc_Release(void* alloc)
{
    kDebugAlloc_Clear(alloc);
    pthread_mutex_destroy(&((kDebugAllocObject*)alloc)->lock);
    kObject_Destroy(((kDebugAllocObject*)alloc)->allocator);
}

/* The allocator's blocks come from allocator (NULL: the heap), which it holds a reference to. */
kStatus kDebugAlloc_Construct(kObject* alloc, kAlloc allocator)
{
    if (!alloc || (allocator && !kObj_Is(allocator, &xxkAlloc_type)))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kDebugAllocObject* object = kObj_New(&xxkDebugAlloc_type, sizeof(kDebugAllocObject), allocator, kDebugAlloc_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->base.get = kDebugAlloc_Get;
    object->base.free = kDebugAlloc_Free;
    object->allocator = allocator;
    if (allocator)
    {
        kObject_Share(allocator);
    }
    pthread_mutex_init(&object->lock, NULL);
    *alloc = object;
    return kOK;
}

/* Bytes in use. */
kSize kDebugAlloc_Allocated(kObject alloc)
{
    if (!kObj_Is(alloc, &xxkDebugAlloc_type))
    {
        return 0;
    }
    kDebugAllocObject* object = alloc;
    pthread_mutex_lock(&object->lock);
    kSize allocated = object->allocated;
    pthread_mutex_unlock(&object->lock);
    return allocated;
}

/* The index of the latest allocation; later allocations have greater indexes. */
k64u kDebugAlloc_Checkpoint(kObject alloc)
{
    if (!kObj_Is(alloc, &xxkDebugAlloc_type))
    {
        return 0;
    }
    kDebugAllocObject* object = alloc;
    pthread_mutex_lock(&object->lock);
    k64u counter = object->counter;
    pthread_mutex_unlock(&object->lock);
    return counter;
}

/* Logs each block in use that was allocated after the checkpoint since, with the prefix; a block that
 * holds an object is named by the object's type. */
static kStatus kDebugAlloc_LogSince(kObject alloc, k64u since, const char* prefix)
{
    kCHECK_OBJ(alloc, &xxkDebugAlloc_type);
    kDebugAllocObject* object = alloc;
    pthread_mutex_lock(&object->lock);
    for (kDebugRecord* record = object->first; record; record = record->next)
    {
        kDebugAllocation* allocation = &record->allocation;
        if (allocation->index <= since)
        {
            continue;
        }
        kBool isObject = allocation->size >= sizeof(kObjectHeader) && kObj_Is(allocation->data, &xxkObject_type);
        kLogf("%s%s (allocation %llu, %zu bytes at %p)", prefix,
            isObject ? ((kObjectHeader*)allocation->data)->type->name : "memory",
            (unsigned long long)allocation->index, allocation->size, allocation->data);
    }
    pthread_mutex_unlock(&object->lock);
    return kOK;
}

kStatus kDebugAlloc_LogAllocations(kObject alloc, k64u since)
{
    return kDebugAlloc_LogSince(alloc, since, "Allocated: ");
}

kStatus kDebugAlloc_DetectLeakedObjects(kObject alloc, k64u since)
{
    return kDebugAlloc_LogSince(alloc, since, "Leaked: ");
}

/* One assembly exists here, so this reports what DetectLeakedObjects does. */
kStatus kDebugAlloc_DetectLeakedAssemblyObjects(kObject alloc, k64u since, kAssembly assembly)
{
    return kDebugAlloc_LogSince(alloc, since, "Leaked: ");
}
