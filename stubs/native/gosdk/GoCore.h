/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the
 * shared declarations of its objects, property store and lists. */
#ifndef GO_CORE_H
#define GO_CORE_H

#include "../kapi/kApiCore.h"
#include "GoTypes.h"

/* A stored value: a number (kept as both forms), a text or an object reference. */
typedef struct GoValue
{
    k64f f64;
    k64s s64;
    kChar* text;
} GoValue;

typedef struct GoProp
{
    kChar* name;
    GoValue value;
    kBool isSet;
    kBool hasLimits;
    k64f min;
    k64f max;
} GoProp;

typedef struct GoChild
{
    kChar* name;
    kObject object;
} GoChild;

/* A list holds one reference to each of its items. */
typedef struct GoList
{
    kChar* name;
    kObject* items;
    kSize count;
    kSize capacity;
} GoList;

typedef struct GoExt
{
    kChar* name;
    void* block;
    void (*release)(void* block);
} GoExt;

/* Every configuration object starts with this block: its properties, its child objects (made once,
 * with their type) and its lists. */
typedef struct GoObject
{
    kObjectHeader header;
    struct GoObject* parent;
    GoProp* props;
    kSize propCount;
    GoChild* children;
    kSize childCount;
    GoList* lists;
    kSize listCount;
    GoExt* exts;
    kSize extCount;
    void (*releaseMore)(void* object);   /* frees what a kind-specific object owns beyond this block */
} GoObject;

/* One lock for all of the stand-in's state: callers and the data producer share it. */
void GoLock(void);
void GoUnlock(void);

/* Makes an object of the type; size includes GoObject at its start. */
void* GoObj_New(kType type, kSize size, void* parent, void (*releaseMore)(void* object));
#define GoObj_Make(TYPE, PARENT) GoObj_New(&xx##TYPE##_type, sizeof(GoObject), (PARENT), NULL)
/* The child of that name, made with the type on first use (size 0: a plain GoObject). */
kObject GoObj_Child(void* object, const char* name, kType type, kSize size);
/* A named block of kind-specific state, made zeroed on first use and freed with the object; release, if
 * given, frees what the block owns. */
void* GoObj_Ext(void* object, const char* name, kSize size, void (*release)(void* block));
/* Whether the object has a child of that name already. */
kObject GoObj_FindChild(void* object, const char* name);
/* The nearest owner (the object itself included) of the type, or NULL. */
void* GoObj_Owner(void* object, kType type);

/* Properties: getters give the stored value, or the default until one is set. Setters check the
 * bounds where the property has them (out of range: kERROR_PARAMETER, the old value stays). */
k64f GoProp_F64(void* object, const char* name, k64f defaultValue);
k64s GoProp_S64(void* object, const char* name, k64s defaultValue);
const kChar* GoProp_Text(void* object, const char* name, const kChar* defaultValue);
kBool GoProp_IsSet(void* object, const char* name);
kStatus GoProp_SetF64(void* object, const char* name, k64f value);
kStatus GoProp_SetS64(void* object, const char* name, k64s value);
kStatus GoProp_SetText(void* object, const char* name, const kChar* value);
void GoProp_SetLimits(void* object, const char* name, k64f min, k64f max);
k64f GoProp_LimitMin(void* object, const char* name);
k64f GoProp_LimitMax(void* object, const char* name);
void GoProp_Clear(void* object, const char* name);
/* Counts the stored changes of every object (the system's HasChanges compares it). */
k64u GoProp_ChangeCount(void);

/* Lists */
GoList* GoObj_List(void* object, const char* name);
kStatus GoList_Add(GoList* list, kObject item);          /* takes the caller's reference */
kStatus GoList_Insert(GoList* list, kSize index, kObject item);
kStatus GoList_RemoveAt(GoList* list, kSize index);      /* releases the list's reference */
kStatus GoList_Move(GoList* list, kSize from, kSize to);
kStatus GoList_Clear(GoList* list);
kObject GoList_At(GoList* list, kSize index);
kSSize GoList_IndexOf(GoList* list, kObject item);


/* Per-type set-up of new objects (limits, options, defaults), run for the type and its base types. */
typedef void (*GoInitFx)(void* object);
void GoInit_Register(kType type, GoInitFx function);
#define GO_INIT(TYPE) \
    static void GoInit_##TYPE(void* object); \
    __attribute__((constructor)) static void GoInitRegister_##TYPE(void) { GoInit_Register(&xx##TYPE##_type, GoInit_##TYPE); } \
    static void GoInit_##TYPE(void* object)

/* Options of a property: a list of numbers. */
void GoOpt_Set(void* object, const char* name, kSize count, const k64f* values);
k64u GoOpt_Count(void* object, const char* name);
k64f GoOpt_At(void* object, const char* name, k64u index);

/* Setters for the wrappers: validate the object and log a failure under the calling function's name. */
kStatus GoSetF64(void* object, const char* name, k64f value, const char* function);
kStatus GoSetS64(void* object, const char* name, k64s value, const char* function);
kStatus GoSetText(void* object, const char* name, const kChar* value, const char* function);
/* Copies a text into a caller's buffer (kERROR_INCOMPLETE when it does not fit). */
kStatus GoCopyText(const kChar* text, kChar* buffer, kSize capacity, const char* function);

/* The stored-setting natives, one line each: getter and setter of a stored number (KIND F64 or S64),
 * its limits, its used flag, its options, a switch (a 0/1 number), a text, and a child object. */
#define GO_GET(RET, FN, PROP, KIND) RET FN(kObject self) { return (RET)GoProp_##KIND(self, PROP, 0); }
#define GO_SET(T, FN, PROP, KIND) kStatus FN(kObject self, T value) { return GoSet##KIND(self, PROP, value, __func__); }
#define GO_LIMIT(RET, FN, PROP, WHICH) RET FN(kObject self) { return (RET)GoProp_Limit##WHICH(self, PROP); }
#define GO_USED(FN, PROP) kBool FN(kObject self) { return (kBool)GoProp_S64(self, PROP ".Used", kTRUE); }
#define GO_OPTION_COUNT(FN, PROP) k64u FN(kObject self) { return GoOpt_Count(self, PROP); }
#define GO_OPTION_AT(RET, FN, PROP) RET FN(kObject self, k64u index) { return (RET)GoOpt_At(self, PROP, index); }
#define GO_ENABLE(T, FN, PROP) kStatus FN(kObject self, T value) { return GoSetS64(self, PROP, value != 0, __func__); }
#define GO_ENABLED(FN, PROP) kBool FN(kObject self) { return (kBool)GoProp_S64(self, PROP, kFALSE); }
#define GO_TEXT(FN, PROP) const kChar* FN(kObject self) { return GoProp_Text(self, PROP, ""); }
#define GO_SET_TEXT(FN, PROP) kStatus FN(kObject self, const kChar* value) { return GoSetText(self, PROP, value, __func__); }
#define GO_CHILD(FN, PROP, TYPE) kObject FN(kObject self) { return GoObj_Child(self, PROP, &xx##TYPE##_type, 0); }

#endif
