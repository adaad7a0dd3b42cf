/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load:
 * kStreamSizeCounter, a stream that keeps nothing and counts the bytes written to it. */
#include "kApiCore.h"

kDeclareType(kStreamSizeCounter);

typedef struct kStreamSizeCounterObject
{
    kStreamObject base;
    kSize position;
    kSize length;
} kStreamSizeCounterObject;

static kStatus kStreamSizeCounter_Write(void* stream, const void* buffer, kSize size)
{
    kStreamSizeCounterObject* counter = stream;
    counter->position += size;
    if (counter->position > counter->length)
    {
        counter->length = counter->position;
    }
    return kOK;
}

static kStatus kStreamSizeCounter_Seek(void* stream, k64s offset, k32s origin)
{
    kStreamSizeCounterObject* counter = stream;
    k64s start = origin == 0 ? 0 : origin == 1 ? (k64s)counter->position : origin == 2 ? (k64s)counter->length : -1;
    if (start < 0 || offset < -start || start + offset > (k64s)counter->length)
    {
        return kERROR_PARAMETER;
    }
    counter->position = (kSize)(start + offset);
    return kOK;
}

kStatus kStreamSizeCounter_Construct(kObject* counter, kAlloc allocator)
{
    if (!counter)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kStreamSizeCounterObject* object = kObj_New(&xxkStreamSizeCounter_type, sizeof(kStreamSizeCounterObject), allocator, NULL);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->base.write = kStreamSizeCounter_Write;
    object->base.seek = kStreamSizeCounter_Seek;
    *counter = object;
    return kOK;
}

kSize kStreamSizeCounter_Length(kObject counter)
{
    return kObj_Is(counter, &xxkStreamSizeCounter_type) ? ((kStreamSizeCounterObject*)counter)->length : 0;
}

kSize kStreamSizeCounter_Position(kObject counter)
{
    return kObj_Is(counter, &xxkStreamSizeCounter_type) ? ((kStreamSizeCounterObject*)counter)->position : 0;
}

kStatus kStreamSizeCounter_Reset(kObject counter)
{
    kCHECK_OBJ(counter, &xxkStreamSizeCounter_type);
    kStreamSizeCounterObject* object = counter;
    object->position = object->length = 0;
    return kOK;
}
