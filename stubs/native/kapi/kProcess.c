/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: child
 * processes, started with posix_spawnp (the program is looked up on PATH) with their standard input,
 * output and error connected to pipe streams; waiting, the alive check, termination and the exit code
 * come from waitpid and kill. */
#include "kThread.h"
#include <errno.h>
#include <fcntl.h>
#include <signal.h>
#include <spawn.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

extern char** environ;

/* A stream over one end of a pipe. */
typedef struct kProcessPipe
{
    kStreamObject base;
    int fd;
} kProcessPipe;

typedef struct kProcessObject
{
    kObjectHeader header;
    char** arguments;       /* program, arguments, NULL */
    kSize count;            /* entries before the NULL */
    pid_t pid;
    kBool started;
    kBool exited;
    int status;             /* from waitpid, once exited */
    kProcessPipe* streams[3];
} kProcessObject;

kDeclareType(kProcess);
kDeclareType(kPipeStream);

static kStatus kProcessPipe_ReadSome(void* stream, void* buffer, kSize capacity, kSize* count)
{
    ssize_t result;
    while ((result = read(((kProcessPipe*)stream)->fd, buffer, capacity)) < 0 && errno == EINTR)
    {
    }
    if (result < 0)
    {
        return kERROR_OS;
    }
    *count = (kSize)result;
    return kOK;
}

static kStatus kProcessPipe_Write(void* stream, const void* buffer, kSize size)
{
    while (size > 0)
    {
        ssize_t result = write(((kProcessPipe*)stream)->fd, buffer, size);
        if (result < 0 && errno != EINTR)
        {
            return errno == EPIPE ? kERROR_CLOSED : kERROR_OS;
        }
        if (result > 0)
        {
            buffer = (const k8u*)buffer + result;
            size -= (kSize)result;
        }
    }
    return kOK;
}

static void kProcessPipe_Release(void* stream)
{
    close(((kProcessPipe*)stream)->fd);
}

static kProcessPipe* kProcessPipe_New(int fd, kBool isInput)
{
    kProcessPipe* stream = kObj_New(&xxkPipeStream_type, sizeof(kProcessPipe), NULL, kProcessPipe_Release);
    if (!stream)
    {
        close(fd);
        return NULL;
    }
    stream->fd = fd;
    stream->base.readSome = isInput ? NULL : kProcessPipe_ReadSome;
    stream->base.write = isInput ? kProcessPipe_Write : NULL;
    return stream;
}

static void kProcess_CloseStreams(kProcessObject* process)
{
    for (int i = 0; i < 3; i++)
    {
        kObject_Destroy(process->streams[i]);
        process->streams[i] = NULL;
    }
}

static void kProcess_Release(void* object)
{
    kProcessObject* process = object;
    kProcess_CloseStreams(process);
    if (process->started && !process->exited)
    {
        waitpid(process->pid, &process->status, WNOHANG);
    }
    for (kSize i = 0; i < process->count; i++)
    {
        free(process->arguments[i]);
    }
    free(process->arguments);
}

kStatus kProcess_AddArgument(kObject process, const kChar* argument)
{
    kCHECK_OBJ(process, &xxkProcess_type);
    kProcessObject* object = process;
    if (!argument)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    char** arguments = realloc(object->arguments, (object->count + 2) * sizeof(char*));
    if (!arguments)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->arguments = arguments;
    if (!(arguments[object->count] = strdup(argument)))
    {
        return kFAIL(kERROR_MEMORY);
    }
    arguments[++object->count] = NULL;
    return kOK;
}

/* Removes the arguments after the program. */
kStatus kProcess_ClearArguments(kObject process)
{
    kCHECK_OBJ(process, &xxkProcess_type);
    kProcessObject* object = process;
    while (object->count > 1)
    {
        free(object->arguments[--object->count]);
        object->arguments[object->count] = NULL;
    }
    return kOK;
}

kStatus kProcess_Construct(kObject* process, const kChar* program, kAlloc allocator)
{
    if (!process || !program)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kProcessObject* object = kObj_New(&xxkProcess_type, sizeof(kProcessObject), allocator, kProcess_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    kStatus status = kProcess_AddArgument(object, program);
    if (status != kOK)
    {
        kObject_Destroy(object);
        return status;
    }
    *process = object;
    return kOK;
}

/* Checks, without waiting, whether the process has ended. */
kBool kProcess_IsAlive(kObject process)
{
    if (!kObj_Is(process, &xxkProcess_type))
    {
        return kFALSE;
    }
    kProcessObject* object = process;
    if (object->started && !object->exited && waitpid(object->pid, &object->status, WNOHANG) == object->pid)
    {
        object->exited = kTRUE;
    }
    return object->started && !object->exited;
}

kStatus kProcess_Start(kObject process)
{
    kCHECK_OBJ(process, &xxkProcess_type);
    kProcessObject* object = process;
    if (kProcess_IsAlive(process))
    {
        return kFAIL(kERROR_STATE);
    }
    int pipes[3][2];
    int made = 0;
    while (made < 3 && pipe2(pipes[made], O_CLOEXEC) == 0)
    {
        made++;
    }
    int error = made < 3 ? errno : 0;
    if (!error)
    {
        /* The child reads the input pipe's read end and writes the write ends of the other two. */
        posix_spawn_file_actions_t actions;
        posix_spawn_file_actions_init(&actions);
        for (int i = 0; i < 3; i++)
        {
            posix_spawn_file_actions_adddup2(&actions, pipes[i][i == 0 ? 0 : 1], i);
        }
        error = posix_spawnp(&object->pid, object->arguments[0], &actions, NULL, object->arguments, environ);
        posix_spawn_file_actions_destroy(&actions);
    }
    for (int i = 0; i < made; i++)
    {
        close(pipes[i][i == 0 ? 0 : 1]);
    }
    kProcess_CloseStreams(object);
    if (error)
    {
        for (int i = 0; i < made; i++)
        {
            close(pipes[i][i == 0 ? 1 : 0]);
        }
        return kFAIL(error == ENOENT ? kERROR_NOT_FOUND : kERROR_OS);
    }
    object->started = kTRUE;
    object->exited = kFALSE;
    for (int i = 0; i < 3; i++)
    {
        object->streams[i] = kProcessPipe_New(pipes[i][i == 0 ? 1 : 0], i == 0);
    }
    return kOK;
}

/* Waits up to timeout microseconds for the process to end. */
kStatus kProcess_WaitImpl(kObject process, k64u timeout)
{
    kCHECK_OBJ(process, &xxkProcess_type);
    kProcessObject* object = process;
    if (!object->started)
    {
        return kFAIL(kERROR_STATE);
    }
    struct timespec deadline;
    if (!kThread_Deadline(timeout, &deadline))
    {
        while (!object->exited && waitpid(object->pid, &object->status, 0) < 0 && errno == EINTR)
        {
        }
        object->exited = kTRUE;
        return kOK;
    }
    k64u end = (k64u)deadline.tv_sec * 1000000u + (k64u)deadline.tv_nsec / 1000u;
    while (kProcess_IsAlive(process))
    {
        if (kTimer_Now() >= end)
        {
            return kFAIL(kERROR_TIMEOUT);
        }
        usleep(1000);
    }
    return kOK;
}

kStatus kProcess_Terminate(kObject process)
{
    kCHECK_OBJ(process, &xxkProcess_type);
    kProcessObject* object = process;
    if (kProcess_IsAlive(process))
    {
        kill(object->pid, SIGKILL);
        while (waitpid(object->pid, &object->status, 0) < 0 && errno == EINTR)
        {
        }
        object->exited = kTRUE;
    }
    return kOK;
}

/* The exit status of a process that has ended (minus the signal that ended it); a failure status while
 * it has not. */
k64s kProcess_ExitCode(kObject process)
{
    if (kProcess_IsAlive(process) || !kObj_Is(process, &xxkProcess_type) || !((kProcessObject*)process)->started)
    {
        return kFAIL(kERROR_STATE);
    }
    int status = ((kProcessObject*)process)->status;
    return WIFEXITED(status) ? WEXITSTATUS(status) : -(k64s)WTERMSIG(status);
}

static kObject kProcess_Stream(kObject process, int index)
{
    return kObj_Is(process, &xxkProcess_type) ? ((kProcessObject*)process)->streams[index] : NULL;
}

kObject kProcess_StdIn(kObject process)
{
    return kProcess_Stream(process, 0);
}

kObject kProcess_StdOut(kObject process)
{
    return kProcess_Stream(process, 1);
}

kObject kProcess_StdErr(kObject process)
{
    return kProcess_Stream(process, 2);
}
