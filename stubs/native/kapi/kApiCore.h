/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the shared
 * declarations of its object and type system, status codes and logging. */
#ifndef K_API_CORE_H
#define K_API_CORE_H

#include <stddef.h>
#include <stdint.h>

typedef int32_t kStatus;
typedef int32_t kBool;
typedef int8_t k8s;
typedef uint8_t k8u;
typedef int16_t k16s;
typedef uint16_t k16u;
typedef int32_t k32s;
typedef uint32_t k32u;
typedef int64_t k64s;
typedef uint64_t k64u;
typedef float k32f;
typedef double k64f;
typedef size_t kSize;
typedef ptrdiff_t kSSize;
typedef char kChar;
typedef void* kPointer;

#define kTRUE 1
#define kFALSE 0

/* Status values: 1 is success, -993 a timeout (as the wrappers read them), other failures negative. */
#define kOK 1
#define kERROR (-1)
#define kERROR_PARAMETER (-2)
#define kERROR_NOT_FOUND (-3)
#define kERROR_STATE (-4)
#define kERROR_MEMORY (-5)
#define kERROR_FORMAT (-6)
#define kERROR_INCOMPLETE (-7)
#define kERROR_CLOSED (-8)
#define kERROR_OS (-9)
#define kERROR_NETWORK (-10)
#define kERROR_ALREADY_EXISTS (-11)
#define kERROR_UNIMPLEMENTED (-12)
#define kERROR_PERMISSION (-13)
#define kERROR_TIMEOUT (-993)

#define kINFINITE UINT64_MAX

/* A type record. Its first field points to the record itself, so a slot that holds the record's
 * address reads the same handle whether it is dereferenced once or not at all. */
typedef struct kTypeStruct
{
    const struct kTypeStruct* self;
    const struct kTypeStruct* base;
    const char* name;
    size_t size;          /* size of one value of the type; a handle's size for object types */
    kBool isReference;    /* object (reference) type, as opposed to a value type */
} kTypeStruct;

typedef const kTypeStruct* kType;

/* Defines the exported record xxNAME_type and its accessor NAME_type(). */
#define kDefineType(NAME, BASE, SIZE, IS_REFERENCE) \
    kTypeStruct xx##NAME##_type = { &xx##NAME##_type, BASE, #NAME, SIZE, IS_REFERENCE }; \
    kType NAME##_type(void) { return &xx##NAME##_type; }

#define kDefineObjectType(NAME, BASE) kDefineType(NAME, &xx##BASE##_type, sizeof(void*), kTRUE)
#define kDefineValueType(NAME, SIZE) kDefineType(NAME, NULL, SIZE, kFALSE)
#define kDeclareType(NAME) extern kTypeStruct xx##NAME##_type

/* Every object starts with this header. */
typedef struct kObjectHeader
{
    kType type;
    uint32_t magic;
    int32_t refCount;
    kBool isStatic;
    void (*release)(void* object);   /* frees what the object owns; the block itself is freed after */
    void* alloc;                     /* the allocator that the block came from (NULL: the heap) */
} kObjectHeader;

typedef void* kObject;
typedef kObject kAlloc;
typedef kObject kAssembly;

/* Callback form of the wrappers' KCallbackFx: receiver, sender, args. */
typedef kStatus (*kCallbackFx)(void* receiver, void* sender, void* args);

/* Makes a zeroed object of the given type and size (size includes the header), with one reference, in a
 * block from the allocator (NULL: the heap), which the object holds a reference to until it is freed. */
void* kObj_New(kType type, size_t size, kAlloc allocator, void (*release)(void* object));
/* Like kObj_New, for a process-wide object that is never freed and is not counted as a leak. */
void* kObj_NewStatic(kType type, size_t size, void (*release)(void* object));
/* Whether the pointer is a live object of the type (or of a type derived from it). */
kBool kObj_Is(const void* object, kType type);
kBool kType_Is(kType type, kType base);

kStatus kObject_Destroy(kObject object);
kStatus kObject_Share(kObject object);
kBool kObject_Is(kObject object, kType type);
kType kObject_Type(kObject object);

/* Logging: a line to the registered log handler. */
void kLogf(const char* format, ...);
/* Logs "<function> failed (status)" and returns the status. */
kStatus kFail(const char* function, kStatus status);
/* Reports a broken precondition to the registered assert handler. */
void kAssertFail(const char* function, const char* message);

#define kFAIL(STATUS) kFail(__func__, (STATUS))

/* Returns a failure from the current function, logged, unless the object is of the type. */
#define kCHECK_OBJ(OBJECT, TYPE) \
    do { if (!kObj_Is((OBJECT), (TYPE))) { kAssertFail(__func__, "invalid object"); return kFAIL(kERROR_PARAMETER); } } while (0)

#define kCHECK(EXPR) do { kStatus kCheckStatus_ = (EXPR); if (kCheckStatus_ != kOK) return kFail(__func__, kCheckStatus_); } while (0)

kDeclareType(kObject);
kDeclareType(kAssembly);
kDeclareType(kAlloc);
kDeclareType(kString);

/* Makes a kArrayList of items of the type, and adds a copy of an item (used by other parts of the stand-in). */
kStatus kArrayList_Construct(kObject* list, kType itemType, kSize initialCapacity, kAlloc allocator);
kStatus kArrayList_Add(kObject list, const void* item);

/* Makes a kString holding a copy of the text (used by other parts of the stand-in). */
kStatus kString_Construct(kObject* string, const kChar* text, kAlloc allocator);
const kChar* kString_Chars(kObject string);

/* Streams: every stream object starts with this block; kStream_Read/Write/Seek/Flush/CopyEx dispatch
 * to it. */
typedef struct kStreamObject
{
    kObjectHeader header;
    /* Reads up to capacity bytes; a count of 0 means the end of the stream. */
    kStatus (*readSome)(void* stream, void* buffer, kSize capacity, kSize* count);
    kStatus (*write)(void* stream, const void* buffer, kSize size);
    /* origin 0: begin, 1: current, 2: end (KSeekOrigin); NULL when the stream cannot seek. */
    kStatus (*seek)(void* stream, k64s offset, k32s origin);
    /* NULL when there is nothing to flush. */
    kStatus (*flush)(void* stream);
} kStreamObject;

kDeclareType(kStream);

kStatus kStream_Read(kObject stream, void* buffer, kSize size);
kStatus kStream_Write(kObject stream, const void* buffer, kSize size);

/* Object kinds that kSerializer writes and reads back. The file that owns a kind registers it from a
 * constructor function, if the serializer is there: `if (kSerializer_AddKind) kSerializer_AddKind(&kind);`.
 * The kind's functions write and read the object's content with the two primitives below. */
typedef struct kSerialKind
{
    kType type;
    kStatus (*write)(kObject serializer, kObject object);
    kStatus (*read)(kObject serializer, kObject* object, kAlloc allocator);
} kSerialKind;

void kSerializer_AddKind(const kSerialKind* kind) __attribute__((weak));
kStatus kSerializer_WriteBytes(kObject serializer, const void* data, kSize size) __attribute__((weak));
kStatus kSerializer_ReadBytes(kObject serializer, void* data, kSize size) __attribute__((weak));

#endif
