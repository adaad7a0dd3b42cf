/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: memory and
 * text helpers and random numbers. */
#include "kApiCore.h"
#include <ctype.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

kStatus kMemFree(void* memory)
{
    free(memory);
    return kOK;
}

kStatus kMemSet(void* destination, k8u fill, kSize size)
{
    if (!destination && size)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memset(destination, fill, size);
    return kOK;
}

kStatus kMemCopy(void* destination, const void* source, kSize size)
{
    if ((!destination || !source) && size)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memcpy(destination, source, size);
    return kOK;
}

kStatus kMemMove(void* destination, const void* source, kSize size)
{
    if ((!destination || !source) && size)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memmove(destination, source, size);
    return kOK;
}

/* Copies as much of the text as fits in capacity bytes (with the terminator); a cut copy fails. */
kStatus kStrCopy(kChar* destination, kSize capacity, const kChar* source)
{
    if (!destination || !source || capacity == 0)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    size_t length = strlen(source);
    size_t count = length < capacity ? length : capacity - 1;
    memmove(destination, source, count);
    destination[count] = 0;
    return count == length ? kOK : kFAIL(kERROR_INCOMPLETE);
}

kStatus kStrCat(kChar* destination, kSize capacity, const kChar* source)
{
    if (!destination || !source)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    size_t used = strnlen(destination, capacity);
    if (used >= capacity)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return kStrCopy(destination + used, capacity - used, source);
}

kStatus kStrToLower(kChar* text)
{
    if (!text)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    for (; *text; text++)
    {
        *text = (kChar)tolower((unsigned char)*text);
    }
    return kOK;
}

kBool kStrEquals(const kChar* a, const kChar* b)
{
    return strcmp(a, b) == 0;
}

kBool kStrnEquals(const kChar* a, const kChar* b, kSize maxCount)
{
    return strncmp(a, b, maxCount) == 0;
}

k32s kStrCompare(const kChar* a, const kChar* b)
{
    return strcmp(a, b);
}

k32s kStrCompareN(const kChar* a, const kChar* b, kSize maxCount)
{
    return strncmp(a, b, maxCount);
}

k32s kStrCompareLower(const kChar* a, const kChar* b)
{
    return strcasecmp(a, b);
}

kSize kStrLength(const kChar* text)
{
    return strlen(text);
}

kChar* kStrFindFirst(const kChar* text, const kChar* part)
{
    return strstr(text, part);
}

kChar* kStrFindLast(const kChar* text, const kChar* part)
{
    const kChar* last = NULL;
    for (const kChar* found = strstr(text, part); found; found = strstr(found + 1, part))
    {
        last = found;
        if (!*found)
        {
            break;
        }
    }
    return (kChar*)last;
}

static pthread_mutex_t s_randomLock = PTHREAD_MUTEX_INITIALIZER;
static k64u s_randomState = 0;

/* xorshift64*, seeded from the clock on first use. */
k64u kRandom64u(void)
{
    pthread_mutex_lock(&s_randomLock);
    if (s_randomState == 0)
    {
        struct timespec now;
        clock_gettime(CLOCK_REALTIME, &now);
        s_randomState = ((k64u)now.tv_sec * 1000000007u) ^ (k64u)now.tv_nsec ^ 0x9E3779B97F4A7C15u;
    }
    s_randomState ^= s_randomState >> 12;
    s_randomState ^= s_randomState << 25;
    s_randomState ^= s_randomState >> 27;
    k64u value = s_randomState * 0x2545F4914F6CDD1Du;
    pthread_mutex_unlock(&s_randomLock);
    return value;
}

k32u kRandom32u(void)
{
    return (k32u)(kRandom64u() >> 32);
}

kSize kRandomSize(void)
{
    return (kSize)kRandom64u();
}
