/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kArray1, a
 * one-dimensional array of items of one type (value items, copied in and out by their size). */
#include "kApiCore.h"
#include <stdlib.h>
#include <string.h>

kDeclareType(kArray1);
kDefineValueType(k64f, sizeof(k64f))

typedef struct kArray1Object
{
    kObjectHeader header;
    kType itemType;
    kSize length;
    k8u* items;
} kArray1Object;

static void kArray1_Release(void* object)
{
    free(((kArray1Object*)object)->items);
}

/* Makes an array of length zeroed items of the type. */
kStatus kArray1_Construct(kObject* array, kType itemType, kSize length, kAlloc allocator)
{
    if (!array || !itemType)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kArray1Object* object = kObj_New(&xxkArray1_type, sizeof(kArray1Object), allocator, kArray1_Release);
    k8u* items = calloc(length ? length : 1, itemType->size);
    if (!object || !items)
    {
        free(items);
        kObject_Destroy(object);
        return kFAIL(kERROR_MEMORY);
    }
    object->itemType = itemType;
    object->length = length;
    object->items = items;
    *array = object;
    return kOK;
}

k64u kArray1_Count(kObject array)
{
    return kObj_Is(array, &xxkArray1_type) ? ((kArray1Object*)array)->length : 0;
}

/* The item's address, or NULL past the end. */
void* kArray1_At(kObject array, kSize index)
{
    kArray1Object* object = kObj_Is(array, &xxkArray1_type) ? array : NULL;
    return object && index < object->length ? object->items + index * object->itemType->size : NULL;
}

/* Copies the item to the caller's buffer. */
kStatus kArray1_Item(kObject array, k64u index, void* item)
{
    kCHECK_OBJ(array, &xxkArray1_type);
    void* source = kArray1_At(array, (kSize)index);
    if (!source || !item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memcpy(item, source, ((kArray1Object*)array)->itemType->size);
    return kOK;
}
