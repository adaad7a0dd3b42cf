/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: back-traces,
 * captured with backtrace() from execinfo.h. */
#include "kApiCore.h"
#include <execinfo.h>

#define kBACK_TRACE_CAPACITY 128

typedef struct kBackTraceObject
{
    kObjectHeader header;
    void* frames[kBACK_TRACE_CAPACITY];
    kSize depth;
} kBackTraceObject;

kDeclareType(kBackTrace);

kStatus kBackTrace_Construct(kObject* trace, kAlloc allocator)
{
    if (!trace)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kBackTraceObject* object = kObj_New(&xxkBackTrace_type, sizeof(kBackTraceObject), allocator, NULL);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    *trace = object;
    return kOK;
}

/* Captures the calling thread's frames, from the caller of this function, leaving out the first skip. */
kStatus kBackTrace_Capture(kObject trace, kSize skip)
{
    kCHECK_OBJ(trace, &xxkBackTrace_type);
    kBackTraceObject* object = trace;
    void* frames[kBACK_TRACE_CAPACITY + 1];
    kSize count = (kSize)backtrace(frames, kBACK_TRACE_CAPACITY + 1);
    kSize first = skip < count ? skip + 1 : count;
    object->depth = count - first;
    for (kSize i = 0; i < object->depth; i++)
    {
        object->frames[i] = frames[first + i];
    }
    return kOK;
}

kSize kBackTrace_Depth(kObject trace)
{
    return kObj_Is(trace, &xxkBackTrace_type) ? ((kBackTraceObject*)trace)->depth : 0;
}
