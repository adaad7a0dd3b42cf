/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: message queues
 * that pass items of one type between threads (a ring of items under a mutex, with a condition variable
 * for waiting readers). Past its maximum count or size, the queue drops its oldest items, counts them and
 * hands each to the drop handler (or releases an object item when there is none). */
#include "kThread.h"
#include <stdlib.h>
#include <string.h>

typedef struct kMsgQueueObject
{
    kObjectHeader header;
    kType itemType;
    kSize itemSize;
    k8u* items;             /* ring of capacity items */
    kSize capacity;
    kSize head;
    kSize count;
    kSize maxCount;         /* 0: no limit */
    kSize maxSize;          /* bytes; 0: no limit */
    k64u dropCount;
    kCallbackFx onDrop;
    void* dropReceiver;
    pthread_mutex_t lock;
    pthread_cond_t added;
} kMsgQueueObject;

kDeclareType(kMsgQueue);

static k8u* kMsgQueue_Slot(kMsgQueueObject* queue, kSize index)
{
    return queue->items + ((queue->head + index) % queue->capacity) * queue->itemSize;
}

static void kMsgQueue_DisposeItem(kMsgQueueObject* queue, void* item)
{
    if (queue->itemType->isReference)
    {
        kObject_Destroy(*(kObject*)item);
    }
}

/* Grows the ring to hold at least capacity items; the caller holds the lock. */
static kStatus kMsgQueue_Grow(kMsgQueueObject* queue, kSize capacity)
{
    if (capacity <= queue->capacity)
    {
        return kOK;
    }
    k8u* items = malloc(capacity * queue->itemSize);
    if (!items)
    {
        return kERROR_MEMORY;
    }
    for (kSize i = 0; i < queue->count; i++)
    {
        memcpy(items + i * queue->itemSize, kMsgQueue_Slot(queue, i), queue->itemSize);
    }
    free(queue->items);
    queue->items = items;
    queue->capacity = capacity;
    queue->head = 0;
    return kOK;
}

static kBool kMsgQueue_IsFull(kMsgQueueObject* queue, kSize count)
{
    return (queue->maxCount && count > queue->maxCount) || (queue->maxSize && count * queue->itemSize > queue->maxSize);
}

static void kMsgQueue_Drop(kMsgQueueObject* queue, void* item)
{
    queue->dropCount++;
    if (queue->onDrop)
    {
        queue->onDrop(queue->dropReceiver, queue, item);
    }
    else
    {
        kMsgQueue_DisposeItem(queue, item);
    }
}

static void kMsgQueue_Empty(kMsgQueueObject* queue)
{
    for (kSize i = 0; i < queue->count; i++)
    {
        kMsgQueue_DisposeItem(queue, kMsgQueue_Slot(queue, i));
    }
    queue->head = 0;
    queue->count = 0;
}

static void kMsgQueue_Release(void* object)
{
    kMsgQueueObject* queue = object;
    kMsgQueue_Empty(queue);
    free(queue->items);
    pthread_cond_destroy(&queue->added);
    pthread_mutex_destroy(&queue->lock);
}

kStatus kMsgQueue_Construct(kObject* queue, kType itemType, kAlloc allocator)
{
    if (!queue || !itemType || itemType->size == 0)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kMsgQueueObject* object = kObj_New(&xxkMsgQueue_type, sizeof(kMsgQueueObject), allocator, kMsgQueue_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->itemType = itemType;
    object->itemSize = itemType->size;
    pthread_mutex_init(&object->lock, NULL);
    kThread_InitCond(&object->added);
    *queue = object;
    return kOK;
}

/* Copies the item (an object item's reference passes to the queue) to the back of the queue. */
kStatus kMsgQueue_Add(kObject queue, const void* item)
{
    kCHECK_OBJ(queue, &xxkMsgQueue_type);
    kMsgQueueObject* object = queue;
    if (!item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    pthread_mutex_lock(&object->lock);
    while (object->count > 0 && kMsgQueue_IsFull(object, object->count + 1))
    {
        kMsgQueue_Drop(object, kMsgQueue_Slot(object, 0));
        object->head = (object->head + 1) % object->capacity;
        object->count--;
    }
    kStatus status = kOK;
    if (kMsgQueue_IsFull(object, 1))
    {
        kMsgQueue_Drop(object, (void*)item);
    }
    else if ((status = kMsgQueue_Grow(object, object->count < object->capacity ? 0 : 2 * object->capacity + 8)) == kOK)
    {
        memcpy(kMsgQueue_Slot(object, object->count), item, object->itemSize);
        object->count++;
        pthread_cond_signal(&object->added);
    }
    pthread_mutex_unlock(&object->lock);
    return status == kOK ? kOK : kFAIL(status);
}

/* Moves the oldest item to item, waiting up to timeout microseconds for one. */
kStatus kMsgQueue_Remove(kObject queue, void* item, k64u timeout)
{
    kCHECK_OBJ(queue, &xxkMsgQueue_type);
    kMsgQueueObject* object = queue;
    struct timespec deadline;
    kBool limited = kThread_Deadline(timeout, &deadline);
    kStatus status = kOK;
    pthread_mutex_lock(&object->lock);
    while (object->count == 0 && status == kOK)
    {
        status = kThread_Wait(&object->added, &object->lock, limited ? &deadline : NULL);
    }
    if (object->count > 0)
    {
        memcpy(item, kMsgQueue_Slot(object, 0), object->itemSize);
        object->head = (object->head + 1) % object->capacity;
        object->count--;
        status = kOK;
    }
    pthread_mutex_unlock(&object->lock);
    return status == kOK ? kOK : kFAIL(status);
}

kStatus kMsgQueue_Clear(kObject queue)
{
    kCHECK_OBJ(queue, &xxkMsgQueue_type);
    kMsgQueueObject* object = queue;
    pthread_mutex_lock(&object->lock);
    kMsgQueue_Empty(object);
    pthread_mutex_unlock(&object->lock);
    return kOK;
}

kStatus kMsgQueue_Reserve(kObject queue, kSize count)
{
    kCHECK_OBJ(queue, &xxkMsgQueue_type);
    kMsgQueueObject* object = queue;
    pthread_mutex_lock(&object->lock);
    kStatus status = kMsgQueue_Grow(object, count);
    pthread_mutex_unlock(&object->lock);
    return status == kOK ? kOK : kFAIL(status);
}

/* The handler gets (receiver, queue, dropped item) with the queue's lock held; NULL removes it. */
kStatus kMsgQueue_SetDropHandler(kObject queue, kCallbackFx function, void* receiver)
{
    kCHECK_OBJ(queue, &xxkMsgQueue_type);
    kMsgQueueObject* object = queue;
    pthread_mutex_lock(&object->lock);
    object->onDrop = function;
    object->dropReceiver = receiver;
    pthread_mutex_unlock(&object->lock);
    return kOK;
}

kStatus kMsgQueue_SetMaxCount(kObject queue, kSize count)
{
    kCHECK_OBJ(queue, &xxkMsgQueue_type);
    ((kMsgQueueObject*)queue)->maxCount = count;
    return kOK;
}

kStatus kMsgQueue_SetMaxSize(kObject queue, kSize size)
{
    kCHECK_OBJ(queue, &xxkMsgQueue_type);
    ((kMsgQueueObject*)queue)->maxSize = size;
    return kOK;
}

static kSize kMsgQueue_Read(kObject queue, size_t offset)
{
    if (!kObj_Is(queue, &xxkMsgQueue_type))
    {
        return 0;
    }
    kMsgQueueObject* object = queue;
    pthread_mutex_lock(&object->lock);
    kSize value = *(kSize*)((k8u*)object + offset);
    pthread_mutex_unlock(&object->lock);
    return value;
}

kSize kMsgQueue_Count(kObject queue)
{
    return kMsgQueue_Read(queue, offsetof(kMsgQueueObject, count));
}

kSize kMsgQueue_DataSize(kObject queue)
{
    return kMsgQueue_Count(queue) * (kObj_Is(queue, &xxkMsgQueue_type) ? ((kMsgQueueObject*)queue)->itemSize : 0);
}

k64u kMsgQueue_DropCount(kObject queue)
{
    return kMsgQueue_Read(queue, offsetof(kMsgQueueObject, dropCount));
}

kSize kMsgQueue_MaxCount(kObject queue)
{
    return kMsgQueue_Read(queue, offsetof(kMsgQueueObject, maxCount));
}

kSize kMsgQueue_MaxSize(kObject queue)
{
    return kMsgQueue_Read(queue, offsetof(kMsgQueueObject, maxSize));
}

kType kMsgQueue_ItemType(kObject queue)
{
    return kObj_Is(queue, &xxkMsgQueue_type) ? ((kMsgQueueObject*)queue)->itemType : NULL;
}
