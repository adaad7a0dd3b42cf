/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: objects,
 * reference counts, type queries, the library's start and end, logging and the leak counter. */
#include "kAlloc.h"
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>

#define kOBJECT_MAGIC 0x6B4F424Au

static int64_t s_liveObjects = 0;

/* Objects still alive when the library's assembly was destroyed (the wrappers' LeaksDetected). */
k64s xkApiLib_leaksDetected = 0;

static pthread_mutex_t s_logLock = PTHREAD_MUTEX_INITIALIZER;
static kCallbackFx s_logHandler = NULL;
static void* s_logReceiver = NULL;
static kCallbackFx s_assertHandler = NULL;
static void* s_assertReceiver = NULL;
static kObject s_assembly = NULL;

static void* kObj_Make(kType type, size_t size, kAlloc allocator, void (*release)(void*), kBool isStatic)
{
    kObjectHeader* header = NULL;
    size = size < sizeof(kObjectHeader) ? sizeof(kObjectHeader) : size;
    if (kAlloc_Get(allocator, size, &header) != kOK)
    {
        return NULL;
    }
    memset(header, 0, size);
    if (allocator)
    {
        kObject_Share(allocator);
    }
    header->alloc = allocator;
    header->type = type;
    header->magic = kOBJECT_MAGIC;
    header->refCount = 1;
    header->isStatic = isStatic;
    header->release = release;
    if (!isStatic)
    {
        __atomic_add_fetch(&s_liveObjects, 1, __ATOMIC_SEQ_CST);
    }
    return header;
}

void* kObj_New(kType type, size_t size, kAlloc allocator, void (*release)(void*))
{
    return kObj_Make(type, size, allocator, release, kFALSE);
}

void* kObj_NewStatic(kType type, size_t size, void (*release)(void*))
{
    return kObj_Make(type, size, NULL, release, kTRUE);
}

kBool kType_Is(kType type, kType base)
{
    for (; type; type = type->base)
    {
        if (type == base)
        {
            return kTRUE;
        }
    }
    return kFALSE;
}

kBool kObj_Is(const void* object, kType type)
{
    const kObjectHeader* header = object;
    return header && header->magic == kOBJECT_MAGIC && kType_Is(header->type, type);
}

kStatus kObject_Destroy(kObject object)
{
    kObjectHeader* header = object;
    if (!header)
    {
        return kOK;
    }
    kCHECK_OBJ(object, &xxkObject_type);
    if (header->isStatic)
    {
        return kOK;
    }
    if (__atomic_sub_fetch(&header->refCount, 1, __ATOMIC_SEQ_CST) == 0)
    {
        if (header->release)
        {
            header->release(object);
        }
        kAlloc allocator = header->alloc;
        header->magic = 0;
        kAlloc_Free(allocator, header);
        kObject_Destroy(allocator);
        __atomic_sub_fetch(&s_liveObjects, 1, __ATOMIC_SEQ_CST);
    }
    return kOK;
}

kStatus kObject_Share(kObject object)
{
    kCHECK_OBJ(object, &xxkObject_type);
    __atomic_add_fetch(&((kObjectHeader*)object)->refCount, 1, __ATOMIC_SEQ_CST);
    return kOK;
}

kBool kObject_Is(kObject object, kType type)
{
    return kObj_Is(object, type);
}

kType kObject_Type(kObject object)
{
    return kObj_Is(object, &xxkObject_type) ? ((kObjectHeader*)object)->type : NULL;
}

kType kType_Base(kType type)
{
    return type ? type->base : NULL;
}

kBool kType_IsReference(kType type)
{
    return type ? type->isReference : kFALSE;
}

static void kLogTo(kCallbackFx handler, void* receiver, const char* message)
{
    if (handler)
    {
        handler(receiver, NULL, (void*)message);
    }
}

void kLogf(const char* format, ...)
{
    char message[1024];
    va_list args;
    va_start(args, format);
    vsnprintf(message, sizeof(message), format, args);
    va_end(args);
    pthread_mutex_lock(&s_logLock);
    kCallbackFx handler = s_logHandler;
    void* receiver = s_logReceiver;
    pthread_mutex_unlock(&s_logLock);
    kLogTo(handler, receiver, message);
}

kStatus kFail(const char* function, kStatus status)
{
    kLogf("%s failed (status %d)", function, (int)status);
    return status;
}

void kAssertFail(const char* function, const char* message)
{
    char text[512];
    snprintf(text, sizeof(text), "%s: %s", function, message);
    pthread_mutex_lock(&s_logLock);
    kCallbackFx handler = s_assertHandler;
    void* receiver = s_assertReceiver;
    pthread_mutex_unlock(&s_logLock);
    kLogTo(handler, receiver, text);
}

kStatus kApiLib_SetLogHandler(kCallbackFx function, void* receiver)
{
    pthread_mutex_lock(&s_logLock);
    s_logHandler = function;
    s_logReceiver = receiver;
    pthread_mutex_unlock(&s_logLock);
    return kOK;
}

kStatus kApiLib_SetAssertHandler(kCallbackFx function, void* receiver)
{
    pthread_mutex_lock(&s_logLock);
    s_assertHandler = function;
    s_assertReceiver = receiver;
    pthread_mutex_unlock(&s_logLock);
    return kOK;
}

static void kAssembly_Release(void* assembly)
{
    /* The assembly itself is still counted while it is released. */
    xkApiLib_leaksDetected = __atomic_load_n(&s_liveObjects, __ATOMIC_SEQ_CST) - 1;
    if (s_assembly == assembly)
    {
        s_assembly = NULL;
    }
}

kStatus kApiLib_Construct(kAssembly* assembly)
{
    if (!assembly)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (s_assembly)
    {
        return kFAIL(kERROR_STATE);
    }
    xkApiLib_leaksDetected = 0;
    s_assembly = kObj_New(&xxkAssembly_type, sizeof(kObjectHeader), NULL, kAssembly_Release);
    if (!s_assembly)
    {
        return kFAIL(kERROR_MEMORY);
    }
    *assembly = s_assembly;
    return kOK;
}
