/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kArrayList, a
 * list of typed items in one growing buffer. The list does not add or release references of object
 * items; the wrappers do that. */
#include "kApiCore.h"
#include <stdlib.h>
#include <string.h>

kDeclareType(kArrayList);

typedef struct kArrayListObject
{
    kObjectHeader header;
    kType itemType;
    size_t itemSize;
    k8u* buffer;
    size_t capacity;    /* items that fit in the buffer */
    size_t count;
} kArrayListObject;

static void kArrayList_Release(void* object)
{
    free(((kArrayListObject*)object)->buffer);
}

static kStatus kArrayList_Grow(kArrayListObject* list, size_t capacity)
{
    if (capacity <= list->capacity)
    {
        return kOK;
    }
    k8u* buffer = realloc(list->buffer, capacity * (list->itemSize ? list->itemSize : 1));
    if (!buffer)
    {
        return kERROR_MEMORY;
    }
    list->buffer = buffer;
    list->capacity = capacity;
    return kOK;
}

kStatus kArrayList_Construct(kObject* list, kType itemType, kSize initialCapacity, kAlloc allocator)
{
    if (!list || !itemType)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kArrayListObject* object = kObj_New(&xxkArrayList_type, sizeof(kArrayListObject), allocator, kArrayList_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->itemType = itemType;
    object->itemSize = itemType->size;
    if (kArrayList_Grow(object, initialCapacity) != kOK)
    {
        kObject_Destroy(object);
        return kFAIL(kERROR_MEMORY);
    }
    *list = object;
    return kOK;
}

kType kArrayList_ItemType(kObject list)
{
    return kObj_Is(list, &xxkArrayList_type) ? ((kArrayListObject*)list)->itemType : NULL;
}

kSize kArrayList_Count(kObject list)
{
    return kObj_Is(list, &xxkArrayList_type) ? ((kArrayListObject*)list)->count : 0;
}

/* Appends a copy of the item (itemSize bytes). */
kStatus kArrayList_Add(kObject list, const void* item)
{
    kCHECK_OBJ(list, &xxkArrayList_type);
    kArrayListObject* object = list;
    if (!item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (object->count == object->capacity)
    {
        kCHECK(kArrayList_Grow(object, object->capacity ? object->capacity * 2 : 16));
    }
    memcpy(object->buffer + object->count * object->itemSize, item, object->itemSize);
    object->count++;
    return kOK;
}

/* Copies the item at the index out to item. */
kStatus kArrayList_Item(kObject list, kSize index, void* item)
{
    kCHECK_OBJ(list, &xxkArrayList_type);
    kArrayListObject* object = list;
    if (index >= object->count || !item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memcpy(item, object->buffer + index * object->itemSize, object->itemSize);
    return kOK;
}
