/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: time helpers
 * that the thread, lock, semaphore, message-queue and process files share. */
#ifndef K_THREAD_H
#define K_THREAD_H

#include "kApiCore.h"
#include <pthread.h>
#include <time.h>

/* Microseconds from CLOCK_MONOTONIC. */
k64u kTimer_Now(void);

/* Fills the absolute CLOCK_MONOTONIC time that lies timeout microseconds ahead; kFALSE (and no
 * deadline) when the timeout is infinite (kINFINITE, or too long to matter). */
kBool kThread_Deadline(k64u timeout, struct timespec* deadline);

/* Sets up a condition variable that waits on CLOCK_MONOTONIC. */
void kThread_InitCond(pthread_cond_t* cond);

/* Waits on the condition until the deadline (NULL: no deadline); kERROR_TIMEOUT when it passes. */
kStatus kThread_Wait(pthread_cond_t* cond, pthread_mutex_t* mutex, const struct timespec* deadline);

#endif
