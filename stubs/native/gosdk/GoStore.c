/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the
 * objects' property store, child objects and lists. */
#include "GoCore.h"
#include <pthread.h>
#include <stdlib.h>
#include <stdio.h>
#include <string.h>

static pthread_mutex_t s_lock;
static pthread_once_t s_lockOnce = PTHREAD_ONCE_INIT;

static void GoLock_Init(void)
{
    pthread_mutexattr_t attributes;
    pthread_mutexattr_init(&attributes);
    pthread_mutexattr_settype(&attributes, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&s_lock, &attributes);
}

void GoLock(void)
{
    pthread_once(&s_lockOnce, GoLock_Init);
    pthread_mutex_lock(&s_lock);
}

void GoUnlock(void)
{
    pthread_mutex_unlock(&s_lock);
}

static void GoObj_Release(void* object)
{
    GoObject* go = object;
    if (go->releaseMore)
    {
        go->releaseMore(object);
    }
    for (kSize i = 0; i < go->childCount; i++)
    {
        kObject_Destroy(go->children[i].object);
        free(go->children[i].name);
    }
    for (kSize i = 0; i < go->listCount; i++)
    {
        GoList_Clear(&go->lists[i]);
        free(go->lists[i].items);
        free(go->lists[i].name);
    }
    for (kSize i = 0; i < go->propCount; i++)
    {
        free(go->props[i].name);
        free(go->props[i].value.text);
    }
    for (kSize i = 0; i < go->extCount; i++)
    {
        if (go->exts[i].release)
        {
            go->exts[i].release(go->exts[i].block);
        }
        free(go->exts[i].block);
        free(go->exts[i].name);
    }
    free(go->children);
    free(go->lists);
    free(go->props);
    free(go->exts);
}

typedef struct GoInitEntry
{
    kType type;
    GoInitFx function;
} GoInitEntry;

static GoInitEntry* s_inits = NULL;
static kSize s_initCount = 0;

void GoInit_Register(kType type, GoInitFx function)
{
    GoInitEntry* inits = realloc(s_inits, (s_initCount + 1) * sizeof(GoInitEntry));
    if (inits)
    {
        s_inits = inits;
        s_inits[s_initCount].type = type;
        s_inits[s_initCount].function = function;
        s_initCount++;
    }
}

/* Set-ups store defaults, which are no changes. */
static __thread int s_initDepth = 0;

static void GoInit_Apply(void* object, kType type)
{
    if (!type)
    {
        return;
    }
    GoInit_Apply(object, type->base);
    for (kSize i = 0; i < s_initCount; i++)
    {
        if (s_inits[i].type == type)
        {
            s_inits[i].function(object);
        }
    }
}

void* GoObj_New(kType type, kSize size, void* parent, void (*releaseMore)(void*))
{
    GoObject* object = kObj_New(type, size < sizeof(GoObject) ? sizeof(GoObject) : size, NULL, GoObj_Release);
    if (object)
    {
        object->parent = parent;
        object->releaseMore = releaseMore;
        s_initDepth++;
        GoInit_Apply(object, type);
        s_initDepth--;
    }
    return object;
}

kObject GoObj_FindChild(void* object, const char* name)
{
    GoObject* go = object;
    for (kSize i = 0; i < go->childCount; i++)
    {
        if (strcmp(go->children[i].name, name) == 0)
        {
            return go->children[i].object;
        }
    }
    return NULL;
}

kObject GoObj_Child(void* object, const char* name, kType type, kSize size)
{
    GoObject* go = object;
    GoLock();
    kObject child = GoObj_FindChild(object, name);
    if (!child)
    {
        GoChild* children = realloc(go->children, (go->childCount + 1) * sizeof(GoChild));
        if (children)
        {
            go->children = children;
            child = GoObj_New(type, size, object, NULL);
            go->children[go->childCount].name = strdup(name);
            go->children[go->childCount].object = child;
            go->childCount++;
        }
    }
    GoUnlock();
    return child;
}

void* GoObj_Ext(void* object, const char* name, kSize size, void (*release)(void*))
{
    GoObject* go = object;
    void* block = NULL;
    GoLock();
    for (kSize i = 0; i < go->extCount && !block; i++)
    {
        if (strcmp(go->exts[i].name, name) == 0)
        {
            block = go->exts[i].block;
        }
    }
    if (!block)
    {
        GoExt* exts = realloc(go->exts, (go->extCount + 1) * sizeof(GoExt));
        if (exts)
        {
            go->exts = exts;
            block = calloc(1, size);
            go->exts[go->extCount].name = strdup(name);
            go->exts[go->extCount].block = block;
            go->exts[go->extCount].release = release;
            go->extCount++;
        }
    }
    GoUnlock();
    return block;
}

void* GoObj_Owner(void* object, kType type)
{
    for (GoObject* go = object; go; go = go->parent)
    {
        if (kObj_Is(go, type))
        {
            return go;
        }
    }
    return NULL;
}

static GoProp* GoProp_Find(GoObject* go, const char* name, kBool create)
{
    for (kSize i = 0; i < go->propCount; i++)
    {
        if (strcmp(go->props[i].name, name) == 0)
        {
            return &go->props[i];
        }
    }
    if (!create)
    {
        return NULL;
    }
    GoProp* props = realloc(go->props, (go->propCount + 1) * sizeof(GoProp));
    if (!props)
    {
        return NULL;
    }
    go->props = props;
    GoProp* prop = &go->props[go->propCount++];
    memset(prop, 0, sizeof(GoProp));
    prop->name = strdup(name);
    return prop;
}

k64f GoProp_F64(void* object, const char* name, k64f defaultValue)
{
    GoLock();
    GoProp* prop = kObj_Is(object, &xxkObject_type) ? GoProp_Find(object, name, kFALSE) : NULL;
    k64f value = prop && prop->isSet ? prop->value.f64 : defaultValue;
    GoUnlock();
    return value;
}

k64s GoProp_S64(void* object, const char* name, k64s defaultValue)
{
    GoLock();
    GoProp* prop = kObj_Is(object, &xxkObject_type) ? GoProp_Find(object, name, kFALSE) : NULL;
    k64s value = prop && prop->isSet ? prop->value.s64 : defaultValue;
    GoUnlock();
    return value;
}

const kChar* GoProp_Text(void* object, const char* name, const kChar* defaultValue)
{
    GoLock();
    GoProp* prop = kObj_Is(object, &xxkObject_type) ? GoProp_Find(object, name, kFALSE) : NULL;
    const kChar* value = prop && prop->isSet && prop->value.text ? prop->value.text : defaultValue;
    GoUnlock();
    return value;
}

kBool GoProp_IsSet(void* object, const char* name)
{
    GoLock();
    GoProp* prop = GoProp_Find(object, name, kFALSE);
    kBool isSet = prop && prop->isSet;
    GoUnlock();
    return isSet;
}

static k64u s_changeCount = 0;

static void GoProp_Changed(void)
{
    if (s_initDepth == 0)
    {
        __atomic_add_fetch(&s_changeCount, 1, __ATOMIC_SEQ_CST);
    }
}

k64u GoProp_ChangeCount(void)
{
    return __atomic_load_n(&s_changeCount, __ATOMIC_SEQ_CST);
}

static kStatus GoProp_Store(void* object, const char* name, k64f f64, k64s s64)
{
    GoLock();
    GoProp* prop = GoProp_Find(object, name, kTRUE);
    kStatus status = kOK;
    if (!prop)
    {
        status = kERROR_MEMORY;
    }
    else if (prop->hasLimits && (f64 < prop->min || f64 > prop->max))
    {
        status = kERROR_PARAMETER;
    }
    else
    {
        prop->value.f64 = f64;
        prop->value.s64 = s64;
        prop->isSet = kTRUE;
        GoProp_Changed();
    }
    GoUnlock();
    return status;
}

kStatus GoProp_SetF64(void* object, const char* name, k64f value)
{
    return GoProp_Store(object, name, value, (k64s)value);
}

kStatus GoProp_SetS64(void* object, const char* name, k64s value)
{
    return GoProp_Store(object, name, (k64f)value, value);
}

kStatus GoProp_SetText(void* object, const char* name, const kChar* value)
{
    GoLock();
    GoProp* prop = GoProp_Find(object, name, kTRUE);
    kStatus status = kERROR_MEMORY;
    if (prop)
    {
        free(prop->value.text);
        prop->value.text = strdup(value ? value : "");
        prop->isSet = kTRUE;
        GoProp_Changed();
        status = kOK;
    }
    GoUnlock();
    return status;
}

void GoProp_SetLimits(void* object, const char* name, k64f min, k64f max)
{
    GoLock();
    GoProp* prop = GoProp_Find(object, name, kTRUE);
    if (prop)
    {
        prop->hasLimits = kTRUE;
        prop->min = min;
        prop->max = max;
    }
    GoUnlock();
}

k64f GoProp_LimitMin(void* object, const char* name)
{
    GoLock();
    GoProp* prop = GoProp_Find(object, name, kFALSE);
    k64f value = prop && prop->hasLimits ? prop->min : 0;
    GoUnlock();
    return value;
}

k64f GoProp_LimitMax(void* object, const char* name)
{
    GoLock();
    GoProp* prop = GoProp_Find(object, name, kFALSE);
    k64f value = prop && prop->hasLimits ? prop->max : 0;
    GoUnlock();
    return value;
}

void GoProp_Clear(void* object, const char* name)
{
    GoLock();
    GoProp* prop = GoProp_Find(object, name, kFALSE);
    if (prop)
    {
        prop->isSet = kFALSE;
    }
    GoUnlock();
}

GoList* GoObj_List(void* object, const char* name)
{
    GoObject* go = object;
    GoLock();
    GoList* list = NULL;
    for (kSize i = 0; i < go->listCount && !list; i++)
    {
        if (strcmp(go->lists[i].name, name) == 0)
        {
            list = &go->lists[i];
        }
    }
    if (!list)
    {
        GoList* lists = realloc(go->lists, (go->listCount + 1) * sizeof(GoList));
        if (lists)
        {
            go->lists = lists;
            list = &go->lists[go->listCount++];
            memset(list, 0, sizeof(GoList));
            list->name = strdup(name);
        }
    }
    GoUnlock();
    return list;
}

kStatus GoList_Insert(GoList* list, kSize index, kObject item)
{
    if (!list || index > list->count)
    {
        return kERROR_PARAMETER;
    }
    GoLock();
    if (list->count == list->capacity)
    {
        kSize capacity = list->capacity ? list->capacity * 2 : 8;
        kObject* items = realloc(list->items, capacity * sizeof(kObject));
        if (!items)
        {
            GoUnlock();
            return kERROR_MEMORY;
        }
        list->items = items;
        list->capacity = capacity;
    }
    memmove(&list->items[index + 1], &list->items[index], (list->count - index) * sizeof(kObject));
    list->items[index] = item;
    list->count++;
    GoUnlock();
    return kOK;
}

kStatus GoList_Add(GoList* list, kObject item)
{
    return list ? GoList_Insert(list, list->count, item) : kERROR_PARAMETER;
}

kStatus GoList_RemoveAt(GoList* list, kSize index)
{
    GoLock();
    if (!list || index >= list->count)
    {
        GoUnlock();
        return kERROR_PARAMETER;
    }
    kObject item = list->items[index];
    memmove(&list->items[index], &list->items[index + 1], (list->count - index - 1) * sizeof(kObject));
    list->count--;
    GoUnlock();
    kObject_Destroy(item);
    return kOK;
}

kStatus GoList_Move(GoList* list, kSize from, kSize to)
{
    GoLock();
    if (!list || from >= list->count || to >= list->count)
    {
        GoUnlock();
        return kERROR_PARAMETER;
    }
    kObject item = list->items[from];
    if (from < to)
    {
        memmove(&list->items[from], &list->items[from + 1], (to - from) * sizeof(kObject));
    }
    else
    {
        memmove(&list->items[to + 1], &list->items[to], (from - to) * sizeof(kObject));
    }
    list->items[to] = item;
    GoUnlock();
    return kOK;
}

kStatus GoList_Clear(GoList* list)
{
    while (list && list->count > 0)
    {
        GoList_RemoveAt(list, list->count - 1);
    }
    return kOK;
}

kObject GoList_At(GoList* list, kSize index)
{
    GoLock();
    kObject item = list && index < list->count ? list->items[index] : NULL;
    GoUnlock();
    return item;
}

kSSize GoList_IndexOf(GoList* list, kObject item)
{
    GoLock();
    kSSize index = -1;
    for (kSize i = 0; list && i < list->count && index < 0; i++)
    {
        if (list->items[i] == item)
        {
            index = (kSSize)i;
        }
    }
    GoUnlock();
    return index;
}

void GoOpt_Set(void* object, const char* name, kSize count, const k64f* values)
{
    char key[256];
    snprintf(key, sizeof(key), "%s.OptionCount", name);
    GoProp_SetS64(object, key, (k64s)count);
    for (kSize i = 0; i < count; i++)
    {
        snprintf(key, sizeof(key), "%s.Option.%zu", name, i);
        GoProp_SetF64(object, key, values[i]);
    }
}

k64u GoOpt_Count(void* object, const char* name)
{
    char key[256];
    snprintf(key, sizeof(key), "%s.OptionCount", name);
    return (k64u)GoProp_S64(object, key, 0);
}

k64f GoOpt_At(void* object, const char* name, k64u index)
{
    char key[256];
    snprintf(key, sizeof(key), "%s.Option.%llu", name, (unsigned long long)index);
    return GoProp_F64(object, key, 0);
}

static kStatus GoSetDone(kStatus status, const char* function)
{
    return status == kOK ? kOK : kFail(function, status);
}

kStatus GoSetF64(void* object, const char* name, k64f value, const char* function)
{
    if (!kObj_Is(object, &xxkObject_type))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    return GoSetDone(GoProp_SetF64(object, name, value), function);
}

kStatus GoSetS64(void* object, const char* name, k64s value, const char* function)
{
    if (!kObj_Is(object, &xxkObject_type))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    return GoSetDone(GoProp_SetS64(object, name, value), function);
}

kStatus GoSetText(void* object, const char* name, const kChar* value, const char* function)
{
    if (!kObj_Is(object, &xxkObject_type))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    return GoSetDone(GoProp_SetText(object, name, value), function);
}

kStatus GoCopyText(const kChar* text, kChar* buffer, kSize capacity, const char* function)
{
    if (!buffer || capacity == 0)
    {
        return kFail(function, kERROR_PARAMETER);
    }
    text = text ? text : "";
    kSize length = strlen(text);
    kSize count = length < capacity ? length : capacity - 1;
    memcpy(buffer, text, count);
    buffer[count] = 0;
    return count == length ? kOK : kFail(function, kERROR_INCOMPLETE);
}
