/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kMemory, a
 * seekable stream over a growable block of memory, or over memory that the caller attaches. */
#include "kApiCore.h"
#include <stdlib.h>
#include <string.h>

kDeclareType(kMemory);

typedef struct kMemoryObject
{
    kStreamObject base;
    k8u* buffer;
    kSize position;
    kSize length;
    kSize capacity;
    kBool owned;       /* the buffer was allocated here (it grows); attached memory does not grow */
} kMemoryObject;

static void kMemory_Free(kMemoryObject* memory)
{
    if (memory->owned)
    {
        free(memory->buffer);
    }
    memory->buffer = NULL;
    memory->owned = kFALSE;
    memory->position = memory->length = memory->capacity = 0;
}

static void kMemory_Release(void* object)
{
    kMemory_Free(object);
}

static kStatus kMemory_Reserve(kMemoryObject* memory, kSize capacity)
{
    if (capacity <= memory->capacity)
    {
        return kOK;
    }
    if (memory->buffer && !memory->owned)
    {
        return kERROR_MEMORY;
    }
    kSize grown = memory->capacity * 2 > capacity ? memory->capacity * 2 : capacity;
    k8u* buffer = realloc(memory->buffer, grown);
    if (!buffer)
    {
        return kERROR_MEMORY;
    }
    memory->buffer = buffer;
    memory->capacity = grown;
    memory->owned = kTRUE;
    return kOK;
}

static kStatus kMemory_ReadSome(void* stream, void* buffer, kSize capacity, kSize* count)
{
    kMemoryObject* memory = stream;
    kSize available = memory->length - memory->position;
    *count = capacity < available ? capacity : available;
    if (*count)
    {
        memcpy(buffer, memory->buffer + memory->position, *count);
    }
    memory->position += *count;
    return kOK;
}

static kStatus kMemory_Write(void* stream, const void* buffer, kSize size)
{
    kMemoryObject* memory = stream;
    if (size == 0)
    {
        return kOK;
    }
    kCHECK(kMemory_Reserve(memory, memory->position + size));
    memcpy(memory->buffer + memory->position, buffer, size);
    memory->position += size;
    if (memory->position > memory->length)
    {
        memory->length = memory->position;
    }
    return kOK;
}

static kStatus kMemory_Seek(void* stream, k64s offset, k32s origin)
{
    kMemoryObject* memory = stream;
    k64s start = origin == 0 ? 0 : origin == 1 ? (k64s)memory->position : origin == 2 ? (k64s)memory->length : -1;
    if (start < 0 || offset < -start || start + offset > (k64s)memory->length)
    {
        return kERROR_PARAMETER;
    }
    memory->position = (kSize)(start + offset);
    return kOK;
}

kStatus kMemory_Construct(kObject* memory, kAlloc allocator)
{
    if (!memory)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kMemoryObject* object = kObj_New(&xxkMemory_type, sizeof(kMemoryObject), allocator, kMemory_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->base.readSome = kMemory_ReadSome;
    object->base.write = kMemory_Write;
    object->base.seek = kMemory_Seek;
    *memory = object;
    return kOK;
}

/* Uses the caller's memory, which stays the caller's and does not grow. */
kStatus kMemory_Attach(kObject memory, void* buffer, kSize position, kSize length, kSize capacity)
{
    kCHECK_OBJ(memory, &xxkMemory_type);
    if ((!buffer && capacity) || position > length || length > capacity)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kMemoryObject* object = memory;
    kMemory_Free(object);
    object->buffer = buffer;
    object->position = position;
    object->length = length;
    object->capacity = capacity;
    return kOK;
}

/* Replaces the content with an empty block of its own, of the given capacity. */
kStatus kMemory_Allocate(kObject memory, kSize initialCapacity)
{
    kCHECK_OBJ(memory, &xxkMemory_type);
    kMemoryObject* object = memory;
    kMemory_Free(object);
    kCHECK(kMemory_Reserve(object, initialCapacity));
    return kOK;
}

kSize kMemory_Length(kObject memory)
{
    return kObj_Is(memory, &xxkMemory_type) ? ((kMemoryObject*)memory)->length : 0;
}

kSize kMemory_Position(kObject memory)
{
    return kObj_Is(memory, &xxkMemory_type) ? ((kMemoryObject*)memory)->position : 0;
}

kSize kMemory_Capacity(kObject memory)
{
    return kObj_Is(memory, &xxkMemory_type) ? ((kMemoryObject*)memory)->capacity : 0;
}

/* The length can grow up to the capacity; the position stays within the length. */
kStatus kMemory_SetLength(kObject memory, kSize length)
{
    kCHECK_OBJ(memory, &xxkMemory_type);
    kMemoryObject* object = memory;
    if (length > object->capacity)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    object->length = length;
    if (object->position > length)
    {
        object->position = length;
    }
    return kOK;
}

void* kMemory_At(kObject memory, kSize offset)
{
    if (!kObj_Is(memory, &xxkMemory_type))
    {
        return NULL;
    }
    kMemoryObject* object = memory;
    return object->buffer && offset <= object->capacity ? object->buffer + offset : NULL;
}
