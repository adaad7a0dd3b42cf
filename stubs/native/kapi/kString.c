/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kString, a
 * growable null-terminated character array. */
#include "kApiCore.h"
#include <ctype.h>
#include <stdlib.h>
#include <string.h>

typedef struct kStringObject
{
    kObjectHeader header;
    kChar* chars;
    size_t length;
    size_t capacity;   /* characters that fit, not counting the terminator */
} kStringObject;

static void kString_Release(void* object)
{
    free(((kStringObject*)object)->chars);
}

static kStatus kString_Grow(kStringObject* string, size_t capacity)
{
    if (capacity <= string->capacity && string->chars)
    {
        return kOK;
    }
    /* A capacity that wraps capacity + 1 to 0 is refused: realloc would free the text. */
    kChar* chars = capacity + 1 > capacity ? realloc(string->chars, capacity + 1) : NULL;
    if (!chars)
    {
        return kERROR_MEMORY;
    }
    if (!string->chars)
    {
        chars[0] = 0;
    }
    string->chars = chars;
    string->capacity = capacity;
    return kOK;
}

static kStatus kString_SetChars(kStringObject* string, const kChar* text, size_t length)
{
    kCHECK(kString_Grow(string, length));
    memmove(string->chars, text, length);
    string->chars[length] = 0;
    string->length = length;
    return kOK;
}

kStatus kString_Construct(kObject* string, const kChar* text, kAlloc allocator)
{
    if (!string)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kStringObject* object = kObj_New(&xxkString_type, sizeof(kStringObject), allocator, kString_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    text = text ? text : "";
    kStatus status = kString_SetChars(object, text, strlen(text));
    if (status != kOK)
    {
        kObject_Destroy(object);
        return kFAIL(status);
    }
    *string = object;
    return kOK;
}

const kChar* kString_Chars(kObject string)
{
    return kObj_Is(string, &xxkString_type) ? ((kStringObject*)string)->chars : NULL;
}

kSize kString_Length(kObject string)
{
    return kObj_Is(string, &xxkString_type) ? ((kStringObject*)string)->length : 0;
}

kStatus kString_Set(kObject string, const kChar* text)
{
    kCHECK_OBJ(string, &xxkString_type);
    text = text ? text : "";
    kCHECK(kString_SetChars(string, text, strlen(text)));
    return kOK;
}

kStatus kString_Assign(kObject string, kObject source)
{
    kCHECK_OBJ(string, &xxkString_type);
    kCHECK_OBJ(source, &xxkString_type);
    kStringObject* from = source;
    kCHECK(kString_SetChars(string, from->chars, from->length));
    return kOK;
}

kStatus kString_Clear(kObject string)
{
    kCHECK_OBJ(string, &xxkString_type);
    kStringObject* object = string;
    object->length = 0;
    object->chars[0] = 0;
    return kOK;
}

kStatus kString_Reserve(kObject string, kSize capacity)
{
    kCHECK_OBJ(string, &xxkString_type);
    kCHECK(kString_Grow(string, capacity));
    return kOK;
}

/* A longer length is filled with terminators; a shorter one cuts the text. */
kStatus kString_SetLength(kObject string, kSize length)
{
    kCHECK_OBJ(string, &xxkString_type);
    kStringObject* object = string;
    kCHECK(kString_Grow(object, length));
    if (length > object->length)
    {
        memset(object->chars + object->length, 0, length - object->length);
    }
    object->chars[length] = 0;
    object->length = length;
    return kOK;
}

/* Removes the leading and trailing white space. */
kStatus kString_Trim(kObject string)
{
    kCHECK_OBJ(string, &xxkString_type);
    kStringObject* object = string;
    size_t start = 0, end = object->length;
    while (start < end && isspace((unsigned char)object->chars[start]))
    {
        start++;
    }
    while (end > start && isspace((unsigned char)object->chars[end - 1]))
    {
        end--;
    }
    kCHECK(kString_SetChars(object, object->chars + start, end - start));
    return kOK;
}

kBool kString_Equals(kObject string, kObject other)
{
    if (!kObj_Is(string, &xxkString_type) || !kObj_Is(other, &xxkString_type))
    {
        return kFALSE;
    }
    kStringObject* a = string;
    kStringObject* b = other;
    return a->length == b->length && memcmp(a->chars, b->chars, a->length) == 0;
}
