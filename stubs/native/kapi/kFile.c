/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kFile, a
 * buffered file stream over a POSIX file descriptor, and the whole-file helpers (save, exists, size,
 * copy, move, delete). */
#include "kApiCore.h"
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

kDeclareType(kFile);

/* Open modes (KFileMode): bit flags. */
#define kFILE_MODE_READ 1
#define kFILE_MODE_WRITE 2
#define kFILE_MODE_UPDATE 4

#define kFILE_DEFAULT_BUFFER 4096

typedef struct kFileObject
{
    kStreamObject base;
    int fd;
    k8u* readBuffer;
    kSize readCapacity;
    kSize readBegin;      /* unread bytes are readBuffer[readBegin, readEnd) */
    kSize readEnd;
    k8u* writeBuffer;
    kSize writeCapacity;
    kSize writeCount;     /* bytes waiting in writeBuffer */
} kFileObject;

/* The status for the current errno. */
static kStatus kFile_OsStatus(void)
{
    return errno == ENOENT ? kERROR_NOT_FOUND : errno == EEXIST ? kERROR_ALREADY_EXISTS : kERROR_OS;
}

static kStatus kFile_WriteAll(int fd, const void* data, kSize size)
{
    const k8u* bytes = data;
    while (size > 0)
    {
        ssize_t result = write(fd, bytes, size);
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

static kStatus kFile_FlushWrites(kFileObject* file)
{
    kSize count = file->writeCount;
    file->writeCount = 0;
    return count ? kFile_WriteAll(file->fd, file->writeBuffer, count) : kOK;
}

/* Gives up read-ahead bytes, moving the descriptor back to the logical position. */
static kStatus kFile_DropReads(kFileObject* file)
{
    kSize unread = file->readEnd - file->readBegin;
    file->readBegin = file->readEnd = 0;
    if (unread && lseek(file->fd, -(off_t)unread, SEEK_CUR) < 0)
    {
        return kERROR_OS;
    }
    return kOK;
}

/* Reads through the read buffer; a request as large as the buffer goes straight to the file. */
static kStatus kFile_ReadSome(void* stream, void* buffer, kSize capacity, kSize* count)
{
    kFileObject* file = stream;
    if (file->fd < 0)
    {
        return kERROR_CLOSED;
    }
    kCHECK(kFile_FlushWrites(file));
    if (file->readBegin == file->readEnd)
    {
        int direct = capacity >= file->readCapacity;
        ssize_t result;
        do
        {
            result = read(file->fd, direct ? buffer : file->readBuffer, direct ? capacity : file->readCapacity);
        } while (result < 0 && errno == EINTR);
        if (result < 0)
        {
            return kERROR_OS;
        }
        if (direct)
        {
            *count = (kSize)result;
            return kOK;
        }
        file->readBegin = 0;
        file->readEnd = (kSize)result;
    }
    kSize available = file->readEnd - file->readBegin;
    *count = capacity < available ? capacity : available;
    memcpy(buffer, file->readBuffer + file->readBegin, *count);
    file->readBegin += *count;
    return kOK;
}

static kStatus kFile_Write(void* stream, const void* buffer, kSize size)
{
    kFileObject* file = stream;
    if (file->fd < 0)
    {
        return kERROR_CLOSED;
    }
    kCHECK(kFile_DropReads(file));
    if (file->writeCount + size > file->writeCapacity)
    {
        kCHECK(kFile_FlushWrites(file));
    }
    if (size >= file->writeCapacity)
    {
        return kFile_WriteAll(file->fd, buffer, size);
    }
    memcpy(file->writeBuffer + file->writeCount, buffer, size);
    file->writeCount += size;
    return kOK;
}

static kStatus kFile_Seek(void* stream, k64s offset, k32s origin)
{
    kFileObject* file = stream;
    if (file->fd < 0)
    {
        return kERROR_CLOSED;
    }
    kCHECK(kFile_FlushWrites(file));
    kCHECK(kFile_DropReads(file));
    int whence = origin == 0 ? SEEK_SET : origin == 1 ? SEEK_CUR : origin == 2 ? SEEK_END : -1;
    if (whence < 0 || lseek(file->fd, (off_t)offset, whence) < 0)
    {
        return kERROR_PARAMETER;
    }
    return kOK;
}

static kStatus kFile_FlushStream(void* stream)
{
    kFileObject* file = stream;
    return file->fd < 0 ? kOK : kFile_FlushWrites(file);
}

/* Replaces a buffer with one of the given size (0: no buffering). */
static kStatus kFile_Resize(k8u** buffer, kSize* capacity, kSize size)
{
    k8u* resized = NULL;
    if (size && !(resized = malloc(size)))
    {
        return kERROR_MEMORY;
    }
    free(*buffer);
    *buffer = resized;
    *capacity = size;
    return kOK;
}

static kStatus kFile_CloseFd(kFileObject* file)
{
    if (file->fd < 0)
    {
        return kOK;
    }
    kStatus status = kFile_FlushWrites(file);
    if (close(file->fd) != 0 && status == kOK)
    {
        status = kERROR_OS;
    }
    file->fd = -1;
    file->readBegin = file->readEnd = 0;
    return status;
}

static void kFile_Release(void* object)
{
    kFileObject* file = object;
    kFile_CloseFd(file);
    free(file->readBuffer);
    free(file->writeBuffer);
}

kStatus kFile_Construct(kObject* file, const kChar* path, k32s mode, kAlloc allocator)
{
    if (!file || !path || !(mode & (kFILE_MODE_READ | kFILE_MODE_WRITE)))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    int flags = (mode & kFILE_MODE_READ) && (mode & kFILE_MODE_WRITE) ? O_RDWR : (mode & kFILE_MODE_WRITE) ? O_WRONLY : O_RDONLY;
    if (mode & kFILE_MODE_WRITE)
    {
        /* Update keeps what the file holds; a plain write starts it empty. */
        flags |= O_CREAT | ((mode & kFILE_MODE_UPDATE) ? 0 : O_TRUNC);
    }
    kFileObject* object = kObj_New(&xxkFile_type, sizeof(kFileObject), allocator, kFile_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->fd = open(path, flags | O_CLOEXEC, 0666);
    kStatus status = object->fd < 0 ? kFile_OsStatus() : kOK;
    if (status == kOK)
    {
        status = kFile_Resize(&object->readBuffer, &object->readCapacity, kFILE_DEFAULT_BUFFER);
    }
    if (status == kOK)
    {
        status = kFile_Resize(&object->writeBuffer, &object->writeCapacity, kFILE_DEFAULT_BUFFER);
    }
    if (status != kOK)
    {
        kObject_Destroy(object);
        return kFAIL(status);
    }
    object->base.readSome = kFile_ReadSome;
    object->base.write = kFile_Write;
    object->base.seek = kFile_Seek;
    object->base.flush = kFile_FlushStream;
    *file = object;
    return kOK;
}

kStatus kFile_Close(kObject file)
{
    kCHECK_OBJ(file, &xxkFile_type);
    kCHECK(kFile_CloseFd(file));
    return kOK;
}

kSize kFile_Position(kObject file)
{
    if (!kObj_Is(file, &xxkFile_type) || ((kFileObject*)file)->fd < 0)
    {
        return 0;
    }
    kFileObject* object = file;
    off_t position = lseek(object->fd, 0, SEEK_CUR);
    return position < 0 ? 0 : (kSize)position - (object->readEnd - object->readBegin) + object->writeCount;
}

kSize kFile_Length(kObject file)
{
    struct stat info;
    if (!kObj_Is(file, &xxkFile_type) || ((kFileObject*)file)->fd < 0 || fstat(((kFileObject*)file)->fd, &info) != 0)
    {
        return 0;
    }
    kSize position = kFile_Position(file);
    return (kSize)info.st_size > position ? (kSize)info.st_size : position;
}

kStatus kFile_SetReadBuffer(kObject file, kSize size)
{
    kCHECK_OBJ(file, &xxkFile_type);
    kFileObject* object = file;
    kCHECK(kFile_DropReads(object));
    kCHECK(kFile_Resize(&object->readBuffer, &object->readCapacity, size));
    return kOK;
}

kStatus kFile_SetWriteBuffer(kObject file, kSize size)
{
    kCHECK_OBJ(file, &xxkFile_type);
    kFileObject* object = file;
    if (object->fd >= 0)
    {
        kCHECK(kFile_FlushWrites(object));
    }
    kCHECK(kFile_Resize(&object->writeBuffer, &object->writeCapacity, size));
    return kOK;
}

/* Writes the bytes as the whole content of the file. */
kStatus kFile_Save(const kChar* path, const void* data, kSize size)
{
    if (!path || (!data && size))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    int fd = open(path, O_WRONLY | O_CREAT | O_TRUNC | O_CLOEXEC, 0666);
    if (fd < 0)
    {
        return kFAIL(kFile_OsStatus());
    }
    kStatus status = kFile_WriteAll(fd, data, size);
    if (close(fd) != 0 && status == kOK)
    {
        status = kERROR_OS;
    }
    return status == kOK ? kOK : kFAIL(status);
}

kBool kFile_Exists(const kChar* path)
{
    struct stat info;
    return path && stat(path, &info) == 0 && S_ISREG(info.st_mode);
}

kSize kFile_Size(const kChar* path)
{
    struct stat info;
    return path && stat(path, &info) == 0 && S_ISREG(info.st_mode) ? (kSize)info.st_size : 0;
}

/* Copies the content and permission bits of a file (used by kDirectory_Copy too). */
kStatus kFile_Copy(const kChar* source, const kChar* destination)
{
    struct stat info;
    if (!source || !destination)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    int from = open(source, O_RDONLY | O_CLOEXEC);
    if (from < 0)
    {
        return kFAIL(kFile_OsStatus());
    }
    int to = fstat(from, &info) == 0 ? open(destination, O_WRONLY | O_CREAT | O_TRUNC | O_CLOEXEC, info.st_mode & 0777) : -1;
    kStatus status = to < 0 ? kFile_OsStatus() : kOK;
    k8u buffer[65536];
    while (status == kOK)
    {
        ssize_t count = read(from, buffer, sizeof(buffer));
        if (count < 0 && errno == EINTR)
        {
            continue;
        }
        if (count <= 0)
        {
            status = count < 0 ? kERROR_OS : kOK;
            break;
        }
        status = kFile_WriteAll(to, buffer, (kSize)count);
    }
    close(from);
    if (to >= 0 && close(to) != 0 && status == kOK)
    {
        status = kERROR_OS;
    }
    return status == kOK ? kOK : kFAIL(status);
}

kStatus kFile_Move(const kChar* source, const kChar* destination)
{
    if (!source || !destination)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (rename(source, destination) == 0)
    {
        return kOK;
    }
    if (errno != EXDEV)
    {
        return kFAIL(kFile_OsStatus());
    }
    kCHECK(kFile_Copy(source, destination));
    return unlink(source) == 0 ? kOK : kFAIL(kFile_OsStatus());
}

kStatus kFile_Delete(const kChar* path)
{
    if (!path)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return unlink(path) == 0 ? kOK : kFAIL(kFile_OsStatus());
}
