/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the stream
 * base, which reads, writes, seeks, flushes and copies through the functions of each kind of stream. */
#include "kApiCore.h"

/* Reads exactly size bytes; the end of the stream before that fails. */
kStatus kStream_Read(kObject stream, void* buffer, kSize size)
{
    kCHECK_OBJ(stream, &xxkStream_type);
    kStreamObject* object = stream;
    if (!object->readSome)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kSize done = 0;
    while (done < size)
    {
        kSize count = 0;
        kCHECK(object->readSome(stream, (k8u*)buffer + done, size - done, &count));
        if (count == 0)
        {
            return kFAIL(kERROR_INCOMPLETE);
        }
        done += count;
    }
    return kOK;
}

kStatus kStream_Write(kObject stream, const void* buffer, kSize size)
{
    kCHECK_OBJ(stream, &xxkStream_type);
    kStreamObject* object = stream;
    if (!object->write)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kCHECK(object->write(stream, buffer, size));
    return kOK;
}

kStatus kStream_Seek(kObject stream, k64s offset, k32s origin)
{
    kCHECK_OBJ(stream, &xxkStream_type);
    kStreamObject* object = stream;
    if (!object->seek)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kCHECK(object->seek(stream, offset, origin));
    return kOK;
}

kStatus kStream_Flush(kObject stream)
{
    kCHECK_OBJ(stream, &xxkStream_type);
    kStreamObject* object = stream;
    if (object->flush)
    {
        kCHECK(object->flush(stream));
    }
    return kOK;
}

/* Copies size bytes from the source to this stream; the two trailing arguments (a progress callback
 * and its receiver) are not used. */
kStatus kStream_CopyEx(kObject stream, kObject source, kSize size, k32s progress, k32s receiver)
{
    kCHECK_OBJ(stream, &xxkStream_type);
    kCHECK_OBJ(source, &xxkStream_type);
    k8u buffer[4096];
    while (size > 0)
    {
        kSize count = size < sizeof(buffer) ? size : sizeof(buffer);
        kCHECK(kStream_Read(source, buffer, count));
        kCHECK(kStream_Write(stream, buffer, count));
        size -= count;
    }
    return kOK;
}
