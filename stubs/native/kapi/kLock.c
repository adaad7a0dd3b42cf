/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: locks
 * (recursive POSIX mutexes, with a timed enter) and semaphores (POSIX semaphores, with a timed wait that
 * gives the timeout status). Timeouts are microseconds. */
#include "kThread.h"
#include <errno.h>
#include <limits.h>
#include <semaphore.h>

typedef struct kLockObject
{
    kObjectHeader header;
    pthread_mutex_t mutex;
} kLockObject;

typedef struct kSemaphoreObject
{
    kObjectHeader header;
    sem_t semaphore;
} kSemaphoreObject;

kDeclareType(kLock);
kDeclareType(kSemaphore);

static void kLock_Release(void* object)
{
    pthread_mutex_destroy(&((kLockObject*)object)->mutex);
}

kStatus kLock_Construct(kObject* lock, kAlloc allocator)
{
    if (!lock)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kLockObject* object = kObj_New(&xxkLock_type, sizeof(kLockObject), allocator, kLock_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    pthread_mutexattr_t attributes;
    pthread_mutexattr_init(&attributes);
    pthread_mutexattr_settype(&attributes, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&object->mutex, &attributes);
    pthread_mutexattr_destroy(&attributes);
    *lock = object;
    return kOK;
}

kStatus kLock_Enter(kObject lock)
{
    kCHECK_OBJ(lock, &xxkLock_type);
    return pthread_mutex_lock(&((kLockObject*)lock)->mutex) == 0 ? kOK : kFAIL(kERROR_OS);
}

/* Enters the lock, waiting up to timeout microseconds for it. */
kStatus kLock_EnterEx(kObject lock, k64u timeout)
{
    kCHECK_OBJ(lock, &xxkLock_type);
    struct timespec deadline;
    if (!kThread_Deadline(timeout, &deadline))
    {
        return kLock_Enter(lock);
    }
    int error = pthread_mutex_clocklock(&((kLockObject*)lock)->mutex, CLOCK_MONOTONIC, &deadline);
    return error == 0 ? kOK : kFAIL(error == ETIMEDOUT ? kERROR_TIMEOUT : kERROR_OS);
}

kStatus kLock_Exit(kObject lock)
{
    kCHECK_OBJ(lock, &xxkLock_type);
    return pthread_mutex_unlock(&((kLockObject*)lock)->mutex) == 0 ? kOK : kFAIL(kERROR_STATE);
}

static void kSemaphore_Release(void* object)
{
    sem_destroy(&((kSemaphoreObject*)object)->semaphore);
}

kStatus kSemaphore_Construct(kObject* semaphore, kSize initialCount, kAlloc allocator)
{
    if (!semaphore || initialCount > SEM_VALUE_MAX)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kSemaphoreObject* object = kObj_New(&xxkSemaphore_type, sizeof(kSemaphoreObject), allocator, kSemaphore_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    sem_init(&object->semaphore, 0, (unsigned)initialCount);
    *semaphore = object;
    return kOK;
}

kStatus kSemaphore_Post(kObject semaphore)
{
    kCHECK_OBJ(semaphore, &xxkSemaphore_type);
    return sem_post(&((kSemaphoreObject*)semaphore)->semaphore) == 0 ? kOK : kFAIL(kERROR_OS);
}

/* Takes one count, waiting up to timeout microseconds for a post; kERROR_TIMEOUT when none comes. */
kStatus kSemaphore_Wait(kObject semaphore, k64u timeout)
{
    kCHECK_OBJ(semaphore, &xxkSemaphore_type);
    sem_t* handle = &((kSemaphoreObject*)semaphore)->semaphore;
    struct timespec deadline;
    kBool limited = kThread_Deadline(timeout, &deadline);
    int result;
    while ((result = limited ? sem_clockwait(handle, CLOCK_MONOTONIC, &deadline) : sem_wait(handle)) != 0 && errno == EINTR)
    {
    }
    return result == 0 ? kOK : kFAIL(errno == ETIMEDOUT ? kERROR_TIMEOUT : kERROR_OS);
}
