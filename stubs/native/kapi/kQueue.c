/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kQueue, a
 * first-in first-out queue of typed items in a growing ring buffer. Index 0 is the oldest item. The
 * queue does not add or release references of object items; the wrappers do that. */
#include "kApiCore.h"
#include <stdlib.h>
#include <string.h>

kDeclareType(kQueue);

typedef struct kQueueObject
{
    kObjectHeader header;
    kType itemType;
    size_t itemSize;
    k8u* buffer;
    size_t capacity;    /* items that fit in the buffer */
    size_t head;        /* the buffer slot of item 0 */
    size_t count;
} kQueueObject;

static void kQueue_Release(void* object)
{
    free(((kQueueObject*)object)->buffer);
}

kStatus kQueue_Construct(kObject* queue, kAlloc allocator)
{
    if (!queue)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kQueueObject* object = kObj_New(&xxkQueue_type, sizeof(kQueueObject), allocator, kQueue_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    *queue = object;
    return kOK;
}

static k8u* kQueue_Slot(kQueueObject* queue, size_t index)
{
    return queue->buffer + ((queue->head + index) % queue->capacity) * queue->itemSize;
}

/* Makes room for the capacity; the items move to the start of a new buffer. */
static kStatus kQueue_Grow(kQueueObject* queue, size_t capacity)
{
    if (capacity <= queue->capacity)
    {
        return kOK;
    }
    k8u* buffer = malloc(capacity * (queue->itemSize ? queue->itemSize : 1));
    if (!buffer)
    {
        return kERROR_MEMORY;
    }
    for (size_t i = 0; i < queue->count; i++)
    {
        memcpy(buffer + i * queue->itemSize, kQueue_Slot(queue, i), queue->itemSize);
    }
    free(queue->buffer);
    queue->buffer = buffer;
    queue->capacity = capacity;
    queue->head = 0;
    return kOK;
}

kStatus kQueue_Allocate(kObject queue, kType itemType, kSize initialCapacity)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    if (!itemType)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kQueueObject* object = queue;
    free(object->buffer);
    object->buffer = NULL;
    object->capacity = object->head = object->count = 0;
    object->itemType = itemType;
    object->itemSize = itemType->size;
    kCHECK(kQueue_Grow(object, initialCapacity));
    return kOK;
}

kStatus kQueue_Reserve(kObject queue, kSize capacity)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    kCHECK(kQueue_Grow(queue, capacity));
    return kOK;
}

kStatus kQueue_Assign(kObject queue, kObject source)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    kCHECK_OBJ(source, &xxkQueue_type);
    kQueueObject* from = source;
    if (queue == source)
    {
        return kOK;
    }
    if (from->itemType)
    {
        kCHECK(kQueue_Allocate(queue, from->itemType, from->count));
    }
    kQueueObject* object = queue;
    for (size_t i = 0; i < from->count; i++)
    {
        memcpy(object->buffer + i * object->itemSize, kQueue_Slot(from, i), from->itemSize);
    }
    object->count = from->count;
    return kOK;
}

kSize kQueue_Count(kObject queue)
{
    return kObj_Is(queue, &xxkQueue_type) ? ((kQueueObject*)queue)->count : 0;
}

kType kQueue_ItemType(kObject queue)
{
    return kObj_Is(queue, &xxkQueue_type) ? ((kQueueObject*)queue)->itemType : NULL;
}

kStatus kQueue_Clear(kObject queue)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    ((kQueueObject*)queue)->head = ((kQueueObject*)queue)->count = 0;
    return kOK;
}

kStatus kQueue_Add(kObject queue, const void* item)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    kQueueObject* object = queue;
    if (!object->itemType || !item)
    {
        return kFAIL(object->itemType ? kERROR_PARAMETER : kERROR_STATE);
    }
    if (object->count == object->capacity)
    {
        kCHECK(kQueue_Grow(object, object->capacity ? object->capacity * 2 : 16));
    }
    memcpy(kQueue_Slot(object, object->count), item, object->itemSize);
    object->count++;
    return kOK;
}

/* Takes out the oldest item, copying it to item (when not NULL). */
kStatus kQueue_Remove(kObject queue, void* item)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    kQueueObject* object = queue;
    if (object->count == 0)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    if (item)
    {
        memcpy(item, kQueue_Slot(object, 0), object->itemSize);
    }
    object->head = (object->head + 1) % object->capacity;
    object->count--;
    return kOK;
}

kStatus kQueue_SetItem(kObject queue, kSize index, const void* item)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    kQueueObject* object = queue;
    if (index >= object->count || !item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memcpy(kQueue_Slot(object, index), item, object->itemSize);
    return kOK;
}

kStatus kQueue_Item(kObject queue, kSize index, void* item)
{
    kCHECK_OBJ(queue, &xxkQueue_type);
    kQueueObject* object = queue;
    if (index >= object->count || !item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memcpy(item, kQueue_Slot(object, index), object->itemSize);
    return kOK;
}

/* The address of the item at the index, NULL past the end. */
void* kQueue_GetDataAt(kObject queue, kSize index)
{
    kQueueObject* object = kObj_Is(queue, &xxkQueue_type) ? queue : NULL;
    return object && index < object->count ? kQueue_Slot(object, index) : NULL;
}
