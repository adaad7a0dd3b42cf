/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the pipe streams
 * of the process's standard input, output and error (file descriptors 0, 1 and 2). */
#include "kApiCore.h"
#include <errno.h>
#include <pthread.h>
#include <unistd.h>

kDeclareType(kPipeStream);

typedef struct kPipeStreamObject
{
    kStreamObject base;
    int fd;
} kPipeStreamObject;

static kPipeStreamObject* s_pipes[3];
static pthread_once_t s_pipesOnce = PTHREAD_ONCE_INIT;

static kStatus kPipeStream_ReadSome(void* stream, void* buffer, kSize capacity, kSize* count)
{
    ssize_t result;
    do
    {
        result = read(((kPipeStreamObject*)stream)->fd, buffer, capacity);
    } while (result < 0 && errno == EINTR);
    if (result < 0)
    {
        return kERROR_OS;
    }
    *count = (kSize)result;
    return kOK;
}

static kStatus kPipeStream_Write(void* stream, const void* buffer, kSize size)
{
    const k8u* bytes = buffer;
    while (size > 0)
    {
        ssize_t result = write(((kPipeStreamObject*)stream)->fd, bytes, size);
        if (result < 0 && errno == EINTR)
        {
            continue;
        }
        if (result <= 0)
        {
            return kERROR_OS;
        }
        bytes += result;
        size -= (kSize)result;
    }
    return kOK;
}

static void kPipeStream_MakeAll(void)
{
    for (int fd = 0; fd < 3; fd++)
    {
        kPipeStreamObject* pipe = kObj_NewStatic(&xxkPipeStream_type, sizeof(kPipeStreamObject), NULL);
        if (pipe)
        {
            pipe->fd = fd;
            pipe->base.readSome = kPipeStream_ReadSome;
            pipe->base.write = kPipeStream_Write;
        }
        s_pipes[fd] = pipe;
    }
}

static kObject kPipeStream_Get(int fd)
{
    pthread_once(&s_pipesOnce, kPipeStream_MakeAll);
    return s_pipes[fd];
}

kObject kStdIn(void)
{
    return kPipeStream_Get(0);
}

kObject kStdOut(void)
{
    return kPipeStream_Get(1);
}

kObject kStdErr(void)
{
    return kPipeStream_Get(2);
}
