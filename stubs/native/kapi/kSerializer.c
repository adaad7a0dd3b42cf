/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kSerializer and
 * its kDat5Serializer and kDat6Serializer forms, which write values, sizes, blocks and objects to a
 * stream and read them back, and save an object to a file and load it again. An object is written as
 * its type name followed by its content, which the kind registered for its type writes (kString here;
 * other files register their kinds with kSerializer_AddKind). Values are written as they are in memory
 * (little-endian); sizes take 4 bytes (kDat5) or 8 bytes (kDat6) unless the size encoding is set. */
/* kApiCore.h declares the three kind functions weak, for the files that test whether they are here; its
 * declarations are renamed away so that the definitions below are strong. */
#define kSerializer_AddKind kSerializer_AddKind_declaredWeak
#define kSerializer_WriteBytes kSerializer_WriteBytes_declaredWeak
#define kSerializer_ReadBytes kSerializer_ReadBytes_declaredWeak
#include "kApiCore.h"
#undef kSerializer_AddKind
#undef kSerializer_WriteBytes
#undef kSerializer_ReadBytes
#include <stdlib.h>
#include <string.h>

kDeclareType(kSerializer);
kDeclareType(kDat5Serializer);
kDeclareType(kDat6Serializer);
kDeclareType(kFile);

kStatus kFile_Construct(kObject* file, const kChar* path, k32s mode, kAlloc allocator);
kStatus kFile_Close(kObject file);
kStatus kStream_Flush(kObject stream);

#define kSERIALIZER_MAX_KINDS 64
#define kSERIALIZER_MAX_DEPTH 32
#define kSERIALIZER_FLUSH_SIZE 65536
#define kSERIALIZER_READ_AHEAD 4096

typedef struct kSerializerWriteBlock
{
    kSize start;       /* offset in the write buffer where the block (with its size field) starts */
    kSize sizeWidth;   /* bytes of the size field; 0 when the block has none */
} kSerializerWriteBlock;

typedef struct kSerializerReadBlock
{
    kBool sized;
    kSize remaining;   /* bytes of the block not read yet, when it is sized */
} kSerializerReadBlock;

typedef struct kSerializerObject
{
    kObjectHeader header;
    kObject stream;
    kSize sizeEncoding;          /* bytes of a size value: 4 or 8 */
    k32s compression;            /* the compression chosen by EnableCompression (recorded only) */
    k32s compressionLevel;
    kObject versionAssembly;     /* the version chosen by SetVersion (recorded only) */
    k32u version;
    k8u* writeData;              /* bytes not yet written to the stream */
    kSize writeCount;
    kSize writeCapacity;
    kSerializerWriteBlock writeBlocks[kSERIALIZER_MAX_DEPTH];
    kSize writeDepth;
    k8u readData[kSERIALIZER_READ_AHEAD];   /* bytes read from the stream, not yet consumed */
    kSize readBegin;
    kSize readEnd;
    kSerializerReadBlock readBlocks[kSERIALIZER_MAX_DEPTH];
    kSize readDepth;
} kSerializerObject;

/* kString's content: its length (a size) and its characters. */
static kStatus kSerializer_WriteStringKind(kObject serializer, kObject object);
static kStatus kSerializer_ReadStringKind(kObject serializer, kObject* object, kAlloc allocator);

static const kSerialKind s_stringKind = { &xxkString_type, kSerializer_WriteStringKind, kSerializer_ReadStringKind };
static const kSerialKind* s_kinds[kSERIALIZER_MAX_KINDS] = { &s_stringKind };
static size_t s_kindCount = 1;

void kSerializer_AddKind(const kSerialKind* kind)
{
    if (kind && s_kindCount < kSERIALIZER_MAX_KINDS)
    {
        s_kinds[s_kindCount++] = kind;
    }
}

/* The kind for the type or its nearest base type. */
static const kSerialKind* kSerializer_KindOfType(kType type)
{
    for (; type; type = type->base)
    {
        for (size_t i = 0; i < s_kindCount; i++)
        {
            if (s_kinds[i]->type == type)
            {
                return s_kinds[i];
            }
        }
    }
    return NULL;
}

static const kSerialKind* kSerializer_KindNamed(const char* name)
{
    for (size_t i = 0; i < s_kindCount; i++)
    {
        if (strcmp(s_kinds[i]->type->name, name) == 0)
        {
            return s_kinds[i];
        }
    }
    return NULL;
}

static kStatus kSerializer_WriteOut(kSerializerObject* serializer)
{
    kSize count = serializer->writeCount;
    serializer->writeCount = 0;
    return count ? kStream_Write(serializer->stream, serializer->writeData, count) : kOK;
}

static void kSerializer_Release(void* object)
{
    kSerializerObject* serializer = object;
    if (serializer->writeDepth == 0)
    {
        kSerializer_WriteOut(serializer);
    }
    free(serializer->writeData);
    kObject_Destroy(serializer->stream);
}

static kStatus kSerializer_Make(kObject* serializer, kType type, kObject stream, kSize sizeEncoding, kAlloc allocator)
{
    if (!serializer)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK_OBJ(stream, &xxkStream_type);
    kSerializerObject* object = kObj_New(type, sizeof(kSerializerObject), allocator, kSerializer_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    kObject_Share(stream);
    object->stream = stream;
    object->sizeEncoding = sizeEncoding;
    *serializer = object;
    return kOK;
}

kStatus kDat5Serializer_Construct(kObject* serializer, kObject stream, kAlloc allocator)
{
    kCHECK(kSerializer_Make(serializer, &xxkDat5Serializer_type, stream, 4, allocator));
    return kOK;
}

kStatus kDat6Serializer_Construct(kObject* serializer, kObject stream, kAlloc allocator)
{
    kCHECK(kSerializer_Make(serializer, &xxkDat6Serializer_type, stream, 8, allocator));
    return kOK;
}

/* Writing: bytes gather in the write buffer, which goes to the stream when it is large and no block
 * is open, and on Flush. */
kStatus kSerializer_WriteBytes(kObject serializer, const void* data, kSize size)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    if (object->writeCount + size > object->writeCapacity)
    {
        kSize capacity = object->writeCapacity * 2 > object->writeCount + size ? object->writeCapacity * 2 : object->writeCount + size;
        k8u* grown = realloc(object->writeData, capacity);
        if (!grown)
        {
            return kFAIL(kERROR_MEMORY);
        }
        object->writeData = grown;
        object->writeCapacity = capacity;
    }
    if (size)
    {
        memcpy(object->writeData + object->writeCount, data, size);
    }
    object->writeCount += size;
    if (object->writeDepth == 0 && object->writeCount >= kSERIALIZER_FLUSH_SIZE)
    {
        kCHECK(kSerializer_WriteOut(object));
    }
    return kOK;
}

/* Reading: bytes come through the read-ahead buffer and count against every open sized block. */
static kStatus kSerializer_Take(kSerializerObject* serializer, void* data, kSize size)
{
    for (kSize i = 0; i < serializer->readDepth; i++)
    {
        if (serializer->readBlocks[i].sized && serializer->readBlocks[i].remaining < size)
        {
            return kERROR_FORMAT;
        }
    }
    for (kSize i = 0; i < serializer->readDepth; i++)
    {
        serializer->readBlocks[i].remaining -= serializer->readBlocks[i].sized ? size : 0;
    }
    k8u* bytes = data;
    while (size > 0)
    {
        if (serializer->readBegin == serializer->readEnd)
        {
            kStreamObject* stream = serializer->stream;
            kSize count = 0;
            if (!stream->readSome)
            {
                return kERROR_UNIMPLEMENTED;
            }
            kCHECK(stream->readSome(stream, serializer->readData, sizeof(serializer->readData), &count));
            if (count == 0)
            {
                return kERROR_INCOMPLETE;
            }
            serializer->readBegin = 0;
            serializer->readEnd = count;
        }
        kSize available = serializer->readEnd - serializer->readBegin;
        kSize count = size < available ? size : available;
        if (bytes)
        {
            memcpy(bytes, serializer->readData + serializer->readBegin, count);
            bytes += count;
        }
        serializer->readBegin += count;
        size -= count;
    }
    return kOK;
}

kStatus kSerializer_ReadBytes(kObject serializer, void* data, kSize size)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kCHECK(kSerializer_Take(serializer, data, size));
    return kOK;
}

/* An unsigned value of the given width (1, 2, 4 or 8 bytes), little-endian. */
static kStatus kSerializer_WriteUnsigned(kObject serializer, k64u value, kSize width)
{
    k8u bytes[8];
    if (width < 8 && value >> (width * 8) != 0)
    {
        return kERROR_PARAMETER;
    }
    for (kSize i = 0; i < width; i++)
    {
        bytes[i] = (k8u)(value >> (i * 8));
    }
    return kSerializer_WriteBytes(serializer, bytes, width);
}

static kStatus kSerializer_ReadUnsigned(kObject serializer, k64u* value, kSize width)
{
    k8u bytes[8];
    kCHECK(kSerializer_Take(serializer, bytes, width));
    *value = 0;
    for (kSize i = 0; i < width; i++)
    {
        *value |= (k64u)bytes[i] << (i * 8);
    }
    return kOK;
}

static kStatus kSerializer_WriteSigned(kObject serializer, k64s value, kSize width)
{
    k64s low = width < 8 ? -((k64s)1 << (width * 8 - 1)) : INT64_MIN;
    k64s high = width < 8 ? ((k64s)1 << (width * 8 - 1)) - 1 : INT64_MAX;
    if (value < low || value > high)
    {
        return kERROR_PARAMETER;
    }
    return kSerializer_WriteUnsigned(serializer, width < 8 ? (k64u)value & (((k64u)1 << (width * 8)) - 1) : (k64u)value, width);
}

static kStatus kSerializer_ReadSigned(kObject serializer, k64s* value, kSize width)
{
    k64u bits;
    kCHECK(kSerializer_ReadUnsigned(serializer, &bits, width));
    if (width < 8 && (bits >> (width * 8 - 1)) != 0)
    {
        bits |= ~(k64u)0 << (width * 8);
    }
    *value = (k64s)bits;
    return kOK;
}

kStatus kSerializer_WriteSize(kObject serializer, kSize value)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kCHECK(kSerializer_WriteUnsigned(serializer, value, ((kSerializerObject*)serializer)->sizeEncoding));
    return kOK;
}

static kStatus kSerializer_ReadSize(kObject serializer, kSize* value)
{
    k64u read;
    kCHECK(kSerializer_ReadUnsigned(serializer, &read, ((kSerializerObject*)serializer)->sizeEncoding));
    *value = (kSize)read;
    return kOK;
}

kStatus kSerializer_WriteSSize(kObject serializer, kSSize value)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kCHECK(kSerializer_WriteSigned(serializer, value, ((kSerializerObject*)serializer)->sizeEncoding));
    return kOK;
}

kStatus kSerializer_WriteSizeArray(kObject serializer, const kSize* data, kSize count)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    for (kSize i = 0; i < count; i++)
    {
        kCHECK(kSerializer_WriteUnsigned(serializer, data[i], ((kSerializerObject*)serializer)->sizeEncoding));
    }
    return kOK;
}

kStatus kSerializer_ReadSizeArray(kObject serializer, kSize* data, kSize count)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    for (kSize i = 0; i < count; i++)
    {
        kCHECK(kSerializer_ReadSize(serializer, &data[i]));
    }
    return kOK;
}

kStatus kSerializer_WriteSSizeArray(kObject serializer, const kSSize* data, kSize count)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    for (kSize i = 0; i < count; i++)
    {
        kCHECK(kSerializer_WriteSigned(serializer, data[i], ((kSerializerObject*)serializer)->sizeEncoding));
    }
    return kOK;
}

kStatus kSerializer_ReadSSizeArray(kObject serializer, kSSize* data, kSize count)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    for (kSize i = 0; i < count; i++)
    {
        k64s value = 0;
        kCHECK(kSerializer_ReadSigned(serializer, &value, ((kSerializerObject*)serializer)->sizeEncoding));
        data[i] = (kSSize)value;
    }
    return kOK;
}

/* Arrays of 8-, 16-, 32- or 64-bit values (width code 0 to 3). */
kStatus xkSerializer_WritePrimitives(kObject serializer, const void* data, kSize count, k32s widthCode)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    if (widthCode < 0 || widthCode > 3 || (!data && count))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kSerializer_WriteBytes(serializer, data, count << widthCode));
    return kOK;
}

kStatus xkSerializer_ReadPrimitives(kObject serializer, void* data, kSize count, k32s widthCode)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    if (widthCode < 0 || widthCode > 3 || (!data && count))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kSerializer_Take(serializer, data, count << widthCode));
    return kOK;
}

/* Text: its length (a size) and its characters. */
kStatus kSerializer_WriteText(kObject serializer, const kChar* text)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    text = text ? text : "";
    kSize length = strlen(text);
    kCHECK(kSerializer_WriteSize(serializer, length));
    kCHECK(kSerializer_WriteBytes(serializer, text, length));
    return kOK;
}

/* Reads text written by kSerializer_WriteText into a new block of memory (freed by the caller). */
static kStatus kSerializer_ReadText(kObject serializer, kChar** text)
{
    kSize length = 0;
    kCHECK(kSerializer_ReadSize(serializer, &length));
    kChar* chars = malloc(length + 1);
    if (!chars)
    {
        return kERROR_MEMORY;
    }
    kStatus status = kSerializer_Take(serializer, chars, length);
    if (status != kOK)
    {
        free(chars);
        return status;
    }
    chars[length] = 0;
    *text = chars;
    return kOK;
}

static kStatus kSerializer_WriteStringKind(kObject serializer, kObject object)
{
    return kSerializer_WriteText(serializer, kString_Chars(object));
}

static kStatus kSerializer_ReadStringKind(kObject serializer, kObject* object, kAlloc allocator)
{
    kChar* text;
    kCHECK(kSerializer_ReadText(serializer, &text));
    kStatus status = kString_Construct(object, text, allocator);
    free(text);
    return status;
}

/* An object: its type name (empty for none), then its content. */
kStatus kSerializer_WriteObject(kObject serializer, kObject object)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    if (!object)
    {
        kCHECK(kSerializer_WriteText(serializer, ""));
        return kOK;
    }
    kCHECK_OBJ(object, &xxkObject_type);
    const kSerialKind* kind = kSerializer_KindOfType(kObject_Type(object));
    if (!kind)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kCHECK(kSerializer_WriteText(serializer, kind->type->name));
    kCHECK(kind->write(serializer, object));
    return kOK;
}

kStatus kSerializer_ReadObject(kObject serializer, kObject* object, kAlloc allocator)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    if (!object)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kChar* name;
    kCHECK(kSerializer_ReadText(serializer, &name));
    const kSerialKind* kind = *name ? kSerializer_KindNamed(name) : NULL;
    kBool none = *name == 0;
    free(name);
    if (none)
    {
        *object = NULL;
        return kOK;
    }
    if (!kind)
    {
        return kFAIL(kERROR_FORMAT);
    }
    kCHECK(kind->read(serializer, object, allocator));
    return kOK;
}

/* Values of a type: objects one by one, other values as they are in memory. */
kStatus kSerializer_WriteItems(kObject serializer, kType type, const void* version, const void* items, kSize count)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    if (!type || (!items && count))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    for (kSize i = 0; type->isReference && i < count; i++)
    {
        kCHECK(kSerializer_WriteObject(serializer, ((const kObject*)items)[i]));
    }
    if (!type->isReference)
    {
        kCHECK(kSerializer_WriteBytes(serializer, items, count * type->size));
    }
    return kOK;
}

kStatus kSerializer_ReadItems(kObject serializer, kType type, const void* version, void* items, kSize count)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    if (!type || (!items && count))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    for (kSize i = 0; type->isReference && i < count; i++)
    {
        kCHECK(kSerializer_ReadObject(serializer, &((kObject*)items)[i], NULL));
    }
    if (!type->isReference)
    {
        kCHECK(kSerializer_Take(serializer, items, count * type->size));
    }
    return kOK;
}

/* Values of a type are stored as they are in memory (this host is little-endian), objects are not. */
kBool xkSerializer_IsMemoryCompatible(kObject serializer, kType type)
{
    return kObj_Is(serializer, &xxkSerializer_type) && type && !type->isReference;
}

/* The width of a block's size field: that of the size type, or the size encoding. */
static kStatus kSerializer_SizeWidth(kSerializerObject* serializer, kType sizeType, kSize* width)
{
    *width = sizeType ? sizeType->size : serializer->sizeEncoding;
    return *width == 1 || *width == 2 || *width == 4 || *width == 8 ? kOK : kERROR_PARAMETER;
}

/* A block: with includeSize, the byte count of its content goes before it. */
kStatus kSerializer_BeginWrite(kObject serializer, kType sizeType, kBool includeSize)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    kSize width = 0;
    if (object->writeDepth == kSERIALIZER_MAX_DEPTH)
    {
        return kFAIL(kERROR_STATE);
    }
    if (includeSize)
    {
        kCHECK(kSerializer_SizeWidth(object, sizeType, &width));
    }
    kSerializerWriteBlock* block = &object->writeBlocks[object->writeDepth++];
    block->start = object->writeCount;
    block->sizeWidth = width;
    kCHECK(kSerializer_WriteBytes(serializer, "\0\0\0\0\0\0\0\0", width));
    return kOK;
}

kStatus kSerializer_EndWrite(kObject serializer)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    if (object->writeDepth == 0)
    {
        return kFAIL(kERROR_STATE);
    }
    kSerializerWriteBlock* block = &object->writeBlocks[--object->writeDepth];
    k64u size = object->writeCount - block->start - block->sizeWidth;
    if (block->sizeWidth < 8 && size >> (block->sizeWidth * 8) != 0)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    for (kSize i = 0; i < block->sizeWidth; i++)
    {
        object->writeData[block->start + i] = (k8u)(size >> (i * 8));
    }
    return kOK;
}

kStatus kSerializer_BeginRead(kObject serializer, kType sizeType, kBool includeSize)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    kSerializerReadBlock block = { kFALSE, 0 };
    if (object->readDepth == kSERIALIZER_MAX_DEPTH)
    {
        return kFAIL(kERROR_STATE);
    }
    if (includeSize)
    {
        kSize width;
        k64u size;
        kCHECK(kSerializer_SizeWidth(object, sizeType, &width));
        kCHECK(kSerializer_ReadUnsigned(serializer, &size, width));
        block.sized = kTRUE;
        block.remaining = (kSize)size;
    }
    object->readBlocks[object->readDepth++] = block;
    return kOK;
}

/* Ends a block, skipping what is left of it. */
kStatus kSerializer_EndRead(kObject serializer)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    if (object->readDepth == 0)
    {
        return kFAIL(kERROR_STATE);
    }
    kSerializerReadBlock* block = &object->readBlocks[object->readDepth - 1];
    if (block->sized)
    {
        kCHECK(kSerializer_Take(object, NULL, block->remaining));
    }
    object->readDepth--;
    return kOK;
}

/* Whether the current sized block, or else the stream, has nothing more to read. */
kBool xkSerializer_IsReadCompleted(kObject serializer)
{
    if (!kObj_Is(serializer, &xxkSerializer_type))
    {
        return kFALSE;
    }
    kSerializerObject* object = serializer;
    for (kSize i = object->readDepth; i > 0; i--)
    {
        if (object->readBlocks[i - 1].sized)
        {
            return object->readBlocks[i - 1].remaining == 0;
        }
    }
    if (object->readBegin < object->readEnd)
    {
        return kFALSE;
    }
    kStreamObject* stream = object->stream;
    kSize count = 0;
    if (!stream->readSome || stream->readSome(stream, object->readData, sizeof(object->readData), &count) != kOK)
    {
        return kTRUE;
    }
    object->readBegin = 0;
    object->readEnd = count;
    return count == 0;
}

kStatus xkSerializer_AdvanceWriteImpl(kObject serializer, kSize offset)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    static const k8u zeros[256];
    while (offset > 0)
    {
        kSize count = offset < sizeof(zeros) ? offset : sizeof(zeros);
        kCHECK(kSerializer_WriteBytes(serializer, zeros, count));
        offset -= count;
    }
    return kOK;
}

kStatus xkSerializer_AdvanceReadImpl(kObject serializer, kSize offset)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kCHECK(kSerializer_Take(serializer, NULL, offset));
    return kOK;
}

/* Writes the buffered bytes to the stream (all blocks must be ended), then flushes the stream. */
kStatus xkSerializer_FlushEx(kObject serializer, kBool flushStream)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    if (object->writeDepth != 0)
    {
        return kFAIL(kERROR_STATE);
    }
    kCHECK(kSerializer_WriteOut(object));
    if (flushStream)
    {
        kCHECK(kStream_Flush(object->stream));
    }
    return kOK;
}

/* Drops the read-ahead bytes and the open blocks (with what was written in them). */
kStatus kSerializer_Reset(kObject serializer)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    if (object->writeDepth != 0)
    {
        object->writeCount = object->writeBlocks[0].start;
        object->writeDepth = 0;
    }
    object->readBegin = object->readEnd = 0;
    object->readDepth = 0;
    return kOK;
}

kStatus kSerializer_SetVersion(kObject serializer, kAssembly assembly, k32u version)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    kSerializerObject* object = serializer;
    object->versionAssembly = assembly;
    object->version = version;
    return kOK;
}

/* The byte count of each size value: 4 or 8. */
kStatus xkSerializer_SetSizeEncoding(kObject serializer, k32u byteCount)
{
    kCHECK_OBJ(serializer, &xxkSerializer_type);
    if (byteCount != 4 && byteCount != 8)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    ((kSerializerObject*)serializer)->sizeEncoding = byteCount;
    return kOK;
}

/* The choice is recorded; the data is written as it is. */
static kStatus kSerializer_EnableCompression(kObject serializer, kType type, k32s algorithm, k32s level)
{
    kCHECK_OBJ(serializer, type);
    if (algorithm != 0 && algorithm != 1)
    {
        return kERROR_PARAMETER;
    }
    ((kSerializerObject*)serializer)->compression = algorithm;
    ((kSerializerObject*)serializer)->compressionLevel = level;
    return kOK;
}

kStatus kDat5Serializer_EnableCompression(kObject serializer, k32s algorithm, k32s level)
{
    kCHECK(kSerializer_EnableCompression(serializer, &xxkDat5Serializer_type, algorithm, level));
    return kOK;
}

kStatus kDat6Serializer_EnableCompression(kObject serializer, k32s algorithm, k32s level)
{
    kCHECK(kSerializer_EnableCompression(serializer, &xxkDat6Serializer_type, algorithm, level));
    return kOK;
}

/* A serializer of the given type (the address of a serializer type record) over the stream. */
static kStatus kSerializer_ConstructOfType(kObject* serializer, k64s serializerType, kObject stream)
{
    kType type = (kType)(intptr_t)serializerType;
    if (type == &xxkDat5Serializer_type)
    {
        return kDat5Serializer_Construct(serializer, stream, NULL);
    }
    if (type == &xxkDat6Serializer_type)
    {
        return kDat6Serializer_Construct(serializer, stream, NULL);
    }
    return kERROR_PARAMETER;
}

/* Writes the object to a new file with a serializer of the given type. */
kStatus kSerializer_SaveObject(kObject object, k64s serializerType, const kChar* filePath)
{
    kObject file = NULL;
    kObject serializer = NULL;
    kCHECK(kFile_Construct(&file, filePath, 2, NULL));
    kStatus status = kSerializer_ConstructOfType(&serializer, serializerType, file);
    if (status == kOK)
    {
        status = kSerializer_WriteObject(serializer, object);
    }
    if (status == kOK)
    {
        status = xkSerializer_FlushEx(serializer, kTRUE);
    }
    kObject_Destroy(serializer);
    if (status == kOK)
    {
        status = kFile_Close(file);
    }
    kObject_Destroy(file);
    return status == kOK ? kOK : kFAIL(status);
}

/* Reads an object from a file written by kSerializer_SaveObject. */
kStatus kSerializer_LoadObject(kObject* object, k64s serializerType, const kChar* filePath, kAlloc allocator)
{
    kObject file = NULL;
    kObject serializer = NULL;
    kCHECK(kFile_Construct(&file, filePath, 1, NULL));
    kStatus status = kSerializer_ConstructOfType(&serializer, serializerType, file);
    if (status == kOK)
    {
        status = kSerializer_ReadObject(serializer, object, allocator);
    }
    kObject_Destroy(serializer);
    kObject_Destroy(file);
    return status == kOK ? kOK : kFAIL(status);
}
