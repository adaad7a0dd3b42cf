/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: threads (POSIX
 * threads, joined with the function's status), sleeping, the default thread pool and timers that count
 * microseconds of CLOCK_MONOTONIC. */
#include "kThread.h"
#include <errno.h>
#include <unistd.h>

typedef kStatus (*kThreadFx)(void* receiver);

typedef struct kThreadObject
{
    kObjectHeader header;
    pthread_t thread;
    kBool started;            /* created and not joined yet */
    kBool done;               /* the function has returned */
    kThreadFx function;
    void* receiver;
    kStatus result;           /* the function's status, kept after the join */
    pthread_mutex_t lock;
    pthread_cond_t ended;
} kThreadObject;

typedef struct kThreadPoolObject
{
    kObjectHeader header;
    kSize count;
} kThreadPoolObject;

typedef struct kTimerObject
{
    kObjectHeader header;
    k64u startTime;
    k64u stopTime;
    k64u totalTime;
    kBool started;
    kBool stopped;
} kTimerObject;

kDeclareType(kThread);
kDeclareType(kThreadPool);
kDeclareType(kTimer);

k64u kTimer_Now(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (k64u)now.tv_sec * 1000000u + (k64u)now.tv_nsec / 1000u;
}

kBool kThread_Deadline(k64u timeout, struct timespec* deadline)
{
    /* A hundred years or more is as good as forever. */
    if (timeout >= 3155760000000000ull)
    {
        return kFALSE;
    }
    clock_gettime(CLOCK_MONOTONIC, deadline);
    k64u nanoseconds = (k64u)deadline->tv_nsec + (timeout % 1000000u) * 1000u;
    deadline->tv_sec += (time_t)(timeout / 1000000u + nanoseconds / 1000000000u);
    deadline->tv_nsec = (long)(nanoseconds % 1000000000u);
    return kTRUE;
}

void kThread_InitCond(pthread_cond_t* cond)
{
    pthread_condattr_t attributes;
    pthread_condattr_init(&attributes);
    pthread_condattr_setclock(&attributes, CLOCK_MONOTONIC);
    pthread_cond_init(cond, &attributes);
    pthread_condattr_destroy(&attributes);
}

kStatus kThread_Wait(pthread_cond_t* cond, pthread_mutex_t* mutex, const struct timespec* deadline)
{
    int error = deadline ? pthread_cond_timedwait(cond, mutex, deadline) : pthread_cond_wait(cond, mutex);
    return error == ETIMEDOUT ? kERROR_TIMEOUT : kOK;
}

static void kThread_Release(void* object)
{
    kThreadObject* thread = object;
    if (thread->started)
    {
        pthread_join(thread->thread, NULL);
    }
    pthread_cond_destroy(&thread->ended);
    pthread_mutex_destroy(&thread->lock);
}

kStatus kThread_Construct(kObject* thread, kAlloc allocator)
{
    if (!thread)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kThreadObject* object = kObj_New(&xxkThread_type, sizeof(kThreadObject), allocator, kThread_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    pthread_mutex_init(&object->lock, NULL);
    kThread_InitCond(&object->ended);
    object->result = kOK;
    *thread = object;
    return kOK;
}

static void* kThread_Entry(void* argument)
{
    kThreadObject* thread = argument;
    kStatus result = thread->function(thread->receiver);
    pthread_mutex_lock(&thread->lock);
    thread->result = result;
    thread->done = kTRUE;
    pthread_cond_broadcast(&thread->ended);
    pthread_mutex_unlock(&thread->lock);
    return NULL;
}

/* Runs function(receiver) on a new thread; a thread runs one function at a time. */
kStatus kThread_Start(kObject thread, kThreadFx function, void* receiver)
{
    kCHECK_OBJ(thread, &xxkThread_type);
    kThreadObject* object = thread;
    if (!function)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (object->started)
    {
        return kFAIL(kERROR_STATE);
    }
    object->function = function;
    object->receiver = receiver;
    object->done = kFALSE;
    if (pthread_create(&object->thread, NULL, kThread_Entry, object) != 0)
    {
        return kFAIL(kERROR_OS);
    }
    object->started = kTRUE;
    return kOK;
}

/* Waits up to timeout microseconds for the function to return and gives its status; a thread that is
 * not running joins at once. */
kStatus kThread_Join(kObject thread, k64u timeout, kStatus* exitCode)
{
    kCHECK_OBJ(thread, &xxkThread_type);
    kThreadObject* object = thread;
    if (object->started)
    {
        struct timespec deadline;
        kBool limited = kThread_Deadline(timeout, &deadline);
        pthread_mutex_lock(&object->lock);
        kStatus status = kOK;
        while (!object->done && status == kOK)
        {
            status = kThread_Wait(&object->ended, &object->lock, limited ? &deadline : NULL);
        }
        kBool done = object->done;
        pthread_mutex_unlock(&object->lock);
        if (!done)
        {
            return kFAIL(kERROR_TIMEOUT);
        }
        pthread_join(object->thread, NULL);
        object->started = kFALSE;
    }
    if (exitCode)
    {
        *exitCode = object->result;
    }
    return kOK;
}

static kStatus kThread_SleepUntil(k64u duration, int flags)
{
    struct timespec time;
    if (flags == TIMER_ABSTIME)
    {
        if (!kThread_Deadline(duration, &time))
        {
            time.tv_sec = (time_t)(duration / 1000000u);
            time.tv_nsec = 0;
            flags = 0;
        }
    }
    else
    {
        time.tv_sec = (time_t)(duration / 1000000u);
        time.tv_nsec = (long)(duration % 1000000u) * 1000;
    }
    int error;
    while ((error = clock_nanosleep(CLOCK_MONOTONIC, flags, &time, flags ? NULL : &time)) == EINTR)
    {
    }
    return error == 0 ? kOK : kFAIL(kERROR_OS);
}

/* Sleeps for about the duration (microseconds). */
kStatus kThread_Sleep(k64u duration)
{
    return kThread_SleepUntil(duration, 0);
}

/* Sleeps until at least the duration (microseconds) has passed on the monotonic clock. */
kStatus kThread_SleepAtLeast(k64u duration)
{
    return kThread_SleepUntil(duration, TIMER_ABSTIME);
}

static pthread_once_t s_poolOnce = PTHREAD_ONCE_INIT;
static kThreadPoolObject* s_pool = NULL;

static void kThreadPool_MakeDefault(void)
{
    s_pool = kObj_NewStatic(&xxkThreadPool_type, sizeof(kThreadPoolObject), NULL);
    if (s_pool)
    {
        long processors = sysconf(_SC_NPROCESSORS_ONLN);
        s_pool->count = processors > 0 ? (kSize)processors : 1;
    }
}

/* The process-wide pool, sized to the processors that are online. */
kObject kThreadPool_Default(void)
{
    pthread_once(&s_poolOnce, kThreadPool_MakeDefault);
    return s_pool;
}

/* The number of threads in the pool. */
kSize kThreadPool_Count(kObject pool)
{
    return kObj_Is(pool, &xxkThreadPool_type) ? ((kThreadPoolObject*)pool)->count : 0;
}

kStatus kTimer_Construct(kObject* timer, kAlloc allocator)
{
    if (!timer)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kTimerObject* object = kObj_New(&xxkTimer_type, sizeof(kTimerObject), allocator, NULL);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    *timer = object;
    return kOK;
}

/* Starts counting from now; totalTime (microseconds) is when the timer expires. */
kStatus kTimer_Start(kObject timer, k64u totalTime)
{
    kCHECK_OBJ(timer, &xxkTimer_type);
    kTimerObject* object = timer;
    object->startTime = kTimer_Now();
    object->totalTime = totalTime;
    object->started = kTRUE;
    object->stopped = kFALSE;
    return kOK;
}

/* Stops counting; Elapsed keeps the time up to the stop. */
kStatus kTimer_Stop(kObject timer)
{
    kCHECK_OBJ(timer, &xxkTimer_type);
    kTimerObject* object = timer;
    if (object->started)
    {
        object->stopTime = kTimer_Now();
        object->started = kFALSE;
        object->stopped = kTRUE;
    }
    return kOK;
}

kBool kTimer_IsStarted(kObject timer)
{
    return kObj_Is(timer, &xxkTimer_type) && ((kTimerObject*)timer)->started;
}

k64u kTimer_Elapsed(kObject timer)
{
    if (!kObj_Is(timer, &xxkTimer_type))
    {
        return 0;
    }
    kTimerObject* object = timer;
    if (object->started)
    {
        return kTimer_Now() - object->startTime;
    }
    return object->stopped ? object->stopTime - object->startTime : 0;
}

kBool kTimer_IsExpired(kObject timer)
{
    if (!kObj_Is(timer, &xxkTimer_type))
    {
        return kFALSE;
    }
    kTimerObject* object = timer;
    return (object->started || object->stopped) && kTimer_Elapsed(timer) >= object->totalTime;
}

k64u kTimer_Remaining(kObject timer)
{
    if (!kObj_Is(timer, &xxkTimer_type))
    {
        return 0;
    }
    k64u elapsed = kTimer_Elapsed(timer);
    k64u total = ((kTimerObject*)timer)->totalTime;
    return elapsed < total ? total - elapsed : 0;
}
