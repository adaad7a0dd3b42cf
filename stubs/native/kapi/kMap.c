/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kMap, a hash
 * map of typed keys and values. Items keep their address while they are in the map and are walked in
 * the order they were added. Keys of type kString compare by text, other keys by their bytes (an
 * object key by its handle). The map does not add or release references of object keys or values;
 * the wrappers do that. */
#include "kApiCore.h"
#include <stdlib.h>
#include <string.h>


kDeclareType(kMap);

typedef struct kMapItemStruct
{
    struct kMapItemStruct* chain;      /* next item in the same bucket */
    struct kMapItemStruct* next;       /* next item in the order of adding */
    struct kMapItemStruct* previous;
    size_t hash;
    k64u data[];                       /* the key, then the value at valueOffset */
} kMapItemStruct;

typedef struct kMapObject
{
    kObjectHeader header;
    kType keyType;
    kType valueType;
    size_t valueOffset;
    kMapItemStruct** buckets;
    size_t bucketCount;
    size_t count;
    kMapItemStruct* first;
    kMapItemStruct* last;
} kMapObject;

static void kMap_FreeItems(kMapObject* map)
{
    kMapItemStruct* item = map->first;
    while (item)
    {
        kMapItemStruct* next = item->next;
        free(item);
        item = next;
    }
    map->first = map->last = NULL;
    map->count = 0;
    if (map->buckets)
    {
        memset(map->buckets, 0, map->bucketCount * sizeof(*map->buckets));
    }
}

static void kMap_Release(void* object)
{
    kMap_FreeItems(object);
    free(((kMapObject*)object)->buckets);
}

kStatus kMap_Construct(kObject* map, kAlloc allocator)
{
    if (!map)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kMapObject* object = kObj_New(&xxkMap_type, sizeof(kMapObject), allocator, kMap_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    *map = object;
    return kOK;
}

static kBool kMap_IsText(kMapObject* map)
{
    return kType_Is(map->keyType, &xxkString_type);
}

static size_t kMap_Hash(kMapObject* map, const void* key)
{
    const k8u* bytes = key;
    size_t size = map->keyType->size;
    if (kMap_IsText(map))
    {
        bytes = (const k8u*)kString_Chars(*(kObject*)key);
        size = bytes ? strlen((const char*)bytes) : 0;
    }
    size_t hash = 14695981039346656037u;
    for (size_t i = 0; i < size; i++)
    {
        hash = (hash ^ bytes[i]) * 1099511628211u;
    }
    return hash;
}

static kBool kMap_KeyEquals(kMapObject* map, const void* a, const void* b)
{
    if (kMap_IsText(map))
    {
        const char* x = kString_Chars(*(kObject*)a);
        const char* y = kString_Chars(*(kObject*)b);
        return x && y ? strcmp(x, y) == 0 : x == y;
    }
    return memcmp(a, b, map->keyType->size) == 0;
}

/* Makes room for the capacity without rehashing again until the map holds that many items. */
static kStatus kMap_Grow(kMapObject* map, size_t capacity)
{
    if (capacity <= map->bucketCount)
    {
        return kOK;
    }
    size_t bucketCount = map->bucketCount ? map->bucketCount : 16;
    while (bucketCount < capacity)
    {
        bucketCount *= 2;
    }
    kMapItemStruct** buckets = calloc(bucketCount, sizeof(*buckets));
    if (!buckets)
    {
        return kERROR_MEMORY;
    }
    for (kMapItemStruct* item = map->first; item; item = item->next)
    {
        item->chain = buckets[item->hash % bucketCount];
        buckets[item->hash % bucketCount] = item;
    }
    free(map->buckets);
    map->buckets = buckets;
    map->bucketCount = bucketCount;
    return kOK;
}

kStatus kMap_Allocate(kObject map, kType keyType, kType valueType, kSize initialCapacity)
{
    kCHECK_OBJ(map, &xxkMap_type);
    if (!keyType || !valueType)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kMapObject* object = map;
    kMap_FreeItems(object);
    object->keyType = keyType;
    object->valueType = valueType;
    object->valueOffset = (keyType->size + 7) / 8 * 8;
    kCHECK(kMap_Grow(object, initialCapacity));
    return kOK;
}

kStatus kMap_Reserve(kObject map, kSize capacity)
{
    kCHECK_OBJ(map, &xxkMap_type);
    kCHECK(kMap_Grow(map, capacity));
    return kOK;
}

kStatus kMap_Clear(kObject map)
{
    kCHECK_OBJ(map, &xxkMap_type);
    kMap_FreeItems(map);
    return kOK;
}

static kMapItemStruct* kMap_Lookup(kMapObject* map, const void* key)
{
    if (!map->bucketCount)
    {
        return NULL;
    }
    size_t hash = kMap_Hash(map, key);
    for (kMapItemStruct* item = map->buckets[hash % map->bucketCount]; item; item = item->chain)
    {
        if (item->hash == hash && kMap_KeyEquals(map, item->data, key))
        {
            return item;
        }
    }
    return NULL;
}

static kStatus kMap_Insert(kMapObject* map, const void* key, const void* value)
{
    if (kMap_Lookup(map, key))
    {
        return kERROR_ALREADY_EXISTS;
    }
    kCHECK(kMap_Grow(map, map->count + 1));
    kMapItemStruct* item = malloc(sizeof(kMapItemStruct) + map->valueOffset + map->valueType->size);
    if (!item)
    {
        return kERROR_MEMORY;
    }
    memcpy(item->data, key, map->keyType->size);
    memcpy((k8u*)item->data + map->valueOffset, value, map->valueType->size);
    item->hash = kMap_Hash(map, key);
    item->chain = map->buckets[item->hash % map->bucketCount];
    map->buckets[item->hash % map->bucketCount] = item;
    item->next = NULL;
    item->previous = map->last;
    *(map->last ? &map->last->next : &map->first) = item;
    map->last = item;
    map->count++;
    return kOK;
}

kStatus kMap_Add(kObject map, const void* key, const void* value)
{
    kCHECK_OBJ(map, &xxkMap_type);
    kMapObject* object = map;
    if (!object->keyType || !key || !value)
    {
        return kFAIL(object->keyType ? kERROR_PARAMETER : kERROR_STATE);
    }
    kCHECK(kMap_Insert(object, key, value));
    return kOK;
}

kStatus kMap_FindItem(kObject map, const void* key, void** item)
{
    kCHECK_OBJ(map, &xxkMap_type);
    kMapObject* object = map;
    kMapItemStruct* found = object->keyType && key ? kMap_Lookup(object, key) : NULL;
    if (!found)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    if (item)
    {
        *item = found;
    }
    return kOK;
}

kStatus kMap_RemoveItem(kObject map, void* item)
{
    kCHECK_OBJ(map, &xxkMap_type);
    kMapObject* object = map;
    kMapItemStruct* target = item;
    kMapItemStruct** link = target && object->bucketCount ? &object->buckets[target->hash % object->bucketCount] : NULL;
    while (link && *link && *link != target)
    {
        link = &(*link)->chain;
    }
    if (!link || !*link)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    *link = target->chain;
    *(target->previous ? &target->previous->next : &object->first) = target->next;
    *(target->next ? &target->next->previous : &object->last) = target->previous;
    object->count--;
    free(target);
    return kOK;
}

/* Copies the source's types and items; the items' bytes are copied as they are. */
kStatus kMap_Assign(kObject map, kObject source)
{
    kCHECK_OBJ(map, &xxkMap_type);
    kCHECK_OBJ(source, &xxkMap_type);
    kMapObject* from = source;
    if (map == source)
    {
        return kOK;
    }
    kMap_FreeItems(map);
    ((kMapObject*)map)->keyType = from->keyType;
    ((kMapObject*)map)->valueType = from->valueType;
    ((kMapObject*)map)->valueOffset = from->valueOffset;
    for (kMapItemStruct* item = from->first; item; item = item->next)
    {
        kCHECK(kMap_Insert(map, item->data, (k8u*)item->data + from->valueOffset));
    }
    return kOK;
}

void* kMap_First(kObject map)
{
    return kObj_Is(map, &xxkMap_type) ? ((kMapObject*)map)->first : NULL;
}

void* kMap_Next(kObject map, void* item)
{
    return kObj_Is(map, &xxkMap_type) && item ? ((kMapItemStruct*)item)->next : NULL;
}

void* kMap_Key(kObject map, void* item)
{
    return kObj_Is(map, &xxkMap_type) && item ? ((kMapItemStruct*)item)->data : NULL;
}

void* kMap_Value(kObject map, void* item)
{
    return kObj_Is(map, &xxkMap_type) && item ? (k8u*)((kMapItemStruct*)item)->data + ((kMapObject*)map)->valueOffset : NULL;
}

kType kMap_KeyType(kObject map)
{
    return kObj_Is(map, &xxkMap_type) ? ((kMapObject*)map)->keyType : NULL;
}

kType kMap_ValueType(kObject map)
{
    return kObj_Is(map, &xxkMap_type) ? ((kMapObject*)map)->valueType : NULL;
}
