/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kDataTree, a
 * tree of named items below a root item. Each item may hold a value (kept as text) and a data object.
 * A path names child items by name, separated by '/'; a null parent or item means the root. */
#include "kApiCore.h"
#include <inttypes.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

kDeclareType(kDataTree);
kDeclareType(kDataTreeItem);

typedef struct kDataTreeItemObject
{
    kObjectHeader header;
    kObject tree;
    struct kDataTreeItemObject* parent;
    struct kDataTreeItemObject* first;
    struct kDataTreeItemObject* last;
    struct kDataTreeItemObject* next;
    struct kDataTreeItemObject* previous;
    k32u childCount;
    char* name;
    char* text;       /* the value as text; NULL when the item has none */
    kObject data;     /* the item holds one reference to it */
} kDataTreeItemObject;

typedef kDataTreeItemObject* kItem;

typedef struct kDataTreeObject
{
    kObjectHeader header;
    kItem root;
} kDataTreeObject;

static void kDataTree_DestroyChildren(kItem item)
{
    kItem child = item->first;
    while (child)
    {
        kItem next = child->next;
        kObject_Destroy(child);
        child = next;
    }
    item->first = item->last = NULL;
    item->childCount = 0;
}

static void kDataTreeItem_Release(void* object)
{
    kItem item = object;
    kDataTree_DestroyChildren(item);
    free(item->name);
    free(item->text);
    kObject_Destroy(item->data);
}

static void kDataTree_Release(void* object)
{
    kObject_Destroy(((kDataTreeObject*)object)->root);
}

static kItem kDataTree_NewItem(kObject tree, const char* name, size_t length)
{
    kItem item = kObj_New(&xxkDataTreeItem_type, sizeof(kDataTreeItemObject), NULL, kDataTreeItem_Release);
    if (!item)
    {
        return NULL;
    }
    item->tree = tree;
    item->name = strndup(name, length);
    if (!item->name)
    {
        kObject_Destroy(item);
        return NULL;
    }
    return item;
}

kStatus kDataTree_Construct(kObject* tree, kAlloc allocator)
{
    if (!tree)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kDataTreeObject* object = kObj_New(&xxkDataTree_type, sizeof(kDataTreeObject), allocator, kDataTree_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->root = kDataTree_NewItem(object, "", 0);
    if (!object->root)
    {
        kObject_Destroy(object);
        return kFAIL(kERROR_MEMORY);
    }
    *tree = object;
    return kOK;
}

/* The item of this tree (the root for a null item), or NULL when the tree or the item is not valid. */
static kItem kDataTree_Item(kObject tree, void* item)
{
    if (!kObj_Is(tree, &xxkDataTree_type))
    {
        return NULL;
    }
    if (!item)
    {
        return ((kDataTreeObject*)tree)->root;
    }
    return kObj_Is(item, &xxkDataTreeItem_type) && ((kItem)item)->tree == tree ? item : NULL;
}

/* Links the item into the parent, before the given child (at the end for NULL). */
static void kDataTree_Link(kItem parent, kItem item, kItem before)
{
    item->parent = parent;
    item->next = before;
    item->previous = before ? before->previous : parent->last;
    if (item->previous)
    {
        item->previous->next = item;
    }
    else
    {
        parent->first = item;
    }
    if (before)
    {
        before->previous = item;
    }
    else
    {
        parent->last = item;
    }
    parent->childCount++;
}

static void kDataTree_Unlink(kItem item)
{
    kItem parent = item->parent;
    if (item->previous)
    {
        item->previous->next = item->next;
    }
    else
    {
        parent->first = item->next;
    }
    if (item->next)
    {
        item->next->previous = item->previous;
    }
    else
    {
        parent->last = item->previous;
    }
    parent->childCount--;
    item->parent = item->next = item->previous = NULL;
}

void* kDataTree_Root(kObject tree)
{
    return kDataTree_Item(tree, NULL);
}

void* kDataTree_Parent(kObject tree, void* item)
{
    kItem object = item ? kDataTree_Item(tree, item) : NULL;
    return object ? object->parent : NULL;
}

void* kDataTree_FirstChild(kObject tree, void* item)
{
    kItem object = kDataTree_Item(tree, item);
    return object ? object->first : NULL;
}

void* kDataTree_LastChild(kObject tree, void* item)
{
    kItem object = kDataTree_Item(tree, item);
    return object ? object->last : NULL;
}

void* kDataTree_NextSibling(kObject tree, void* item)
{
    kItem object = item ? kDataTree_Item(tree, item) : NULL;
    return object ? object->next : NULL;
}

void* kDataTree_PreviousSibling(kObject tree, void* item)
{
    kItem object = item ? kDataTree_Item(tree, item) : NULL;
    return object ? object->previous : NULL;
}

k32u kDataTree_ChildCount(kObject tree, void* parent)
{
    kItem object = kDataTree_Item(tree, parent);
    return object ? object->childCount : 0;
}

void* kDataTree_ChildAt(kObject tree, void* parent, k32u index)
{
    kItem object = kDataTree_Item(tree, parent);
    kItem child = object ? object->first : NULL;
    for (; child && index > 0; index--)
    {
        child = child->next;
    }
    return child;
}

const kChar* kDataTree_ItemName(kObject tree, void* item)
{
    kItem object = kDataTree_Item(tree, item);
    return object ? object->name : NULL;
}

kStatus kDataTree_SetItemName(kObject tree, void* item, const kChar* name)
{
    kItem object = kDataTree_Item(tree, item);
    char* copy = object && name ? strdup(name) : NULL;
    if (!copy)
    {
        return kFAIL(object && name ? kERROR_MEMORY : kERROR_PARAMETER);
    }
    free(object->name);
    object->name = copy;
    return kOK;
}

/* The item's value as an object that the caller owns: its data object (with a new reference), or a
 * new kString holding its value text; NULL when it has neither. */
void* kDataTree_ItemContent(kObject tree, void* item)
{
    kItem object = kDataTree_Item(tree, item);
    kObject content = NULL;
    if (object && object->data)
    {
        content = kObject_Share(object->data) == kOK ? object->data : NULL;
    }
    else if (object && object->text && kString_Construct(&content, object->text, NULL) != kOK)
    {
        content = NULL;
    }
    return content;
}

void* kDataTreeItem_GetData(kObject item)
{
    return kObj_Is(item, &xxkDataTreeItem_type) ? ((kItem)item)->data : NULL;
}

static kStatus kDataTree_SetText(kItem item, const char* text)
{
    char* copy = strdup(text ? text : "");
    if (!copy)
    {
        return kERROR_MEMORY;
    }
    free(item->text);
    item->text = copy;
    return kOK;
}

/* Gives the item the data object; share adds a reference, otherwise the caller's passes to it. */
static kStatus kDataTree_SetData(kItem item, kObject data, kBool share)
{
    if (data && !kObj_Is(data, &xxkObject_type))
    {
        return kERROR_PARAMETER;
    }
    if (data && share)
    {
        kObject_Share(data);
    }
    kObject_Destroy(item->data);
    item->data = data;
    return kOK;
}

kStatus kDataTree_SetItemText(kObject tree, void* item, const kChar* text)
{
    kItem object = kDataTree_Item(tree, item);
    if (!object)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kDataTree_SetText(object, text));
    return kOK;
}

kStatus kDataTree_SetItemData(kObject tree, void* item, kObject data)
{
    kItem object = kDataTree_Item(tree, item);
    if (!object)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kDataTree_SetData(object, data, kTRUE));
    return kOK;
}

kStatus kDataTree_PutItemData(kObject tree, void* item, kObject data)
{
    kItem object = kDataTree_Item(tree, item);
    if (!object)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kDataTree_SetData(object, data, kFALSE));
    return kOK;
}

/* Follows the path from the parent, adding the items that are missing. */
static kItem kDataTree_Path(kObject tree, void* parent, const kChar* path)
{
    kItem item = kDataTree_Item(tree, parent);
    while (item && path && *path)
    {
        const char* end = strchr(path, '/');
        size_t length = end ? (size_t)(end - path) : strlen(path);
        if (length > 0)
        {
            kItem child = item->first;
            while (child && !(strlen(child->name) == length && memcmp(child->name, path, length) == 0))
            {
                child = child->next;
            }
            if (!child && (child = kDataTree_NewItem(tree, path, length)) != NULL)
            {
                kDataTree_Link(item, child, NULL);
            }
            item = child;
        }
        path = end ? end + 1 : path + length;
    }
    return item;
}

kStatus kDataTree_SetChildText(kObject tree, void* parent, const kChar* path, const kChar* text)
{
    kItem item = kDataTree_Path(tree, parent, path);
    if (!item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kDataTree_SetText(item, text));
    return kOK;
}

kStatus kDataTree_SetChildData(kObject tree, void* parent, const kChar* path, kObject data)
{
    kItem item = kDataTree_Path(tree, parent, path);
    if (!item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kDataTree_SetData(item, data, kTRUE));
    return kOK;
}

kStatus kDataTree_PutChildData(kObject tree, void* parent, const kChar* path, kObject data)
{
    kItem item = kDataTree_Path(tree, parent, path);
    if (!item)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kDataTree_SetData(item, data, kFALSE));
    return kOK;
}

/* The typed setters of items and of children by path keep the value as text. */
#define kDATA_TREE_SETTERS(SUFFIX, TYPE, FORMAT, VALUE) \
    kStatus kDataTree_SetItem##SUFFIX(kObject tree, void* item, TYPE value) \
    { \
        char text[64]; \
        snprintf(text, sizeof(text), FORMAT, VALUE); \
        kCHECK(kDataTree_SetItemText(tree, item, text)); \
        return kOK; \
    } \
    kStatus kDataTree_SetChild##SUFFIX(kObject tree, void* parent, const kChar* path, TYPE value) \
    { \
        char text[64]; \
        snprintf(text, sizeof(text), FORMAT, VALUE); \
        kCHECK(kDataTree_SetChildText(tree, parent, path, text)); \
        return kOK; \
    }

kDATA_TREE_SETTERS(32s, k32s, "%" PRId32, value)
kDATA_TREE_SETTERS(32u, k32u, "%" PRIu32, value)
kDATA_TREE_SETTERS(64s, k64s, "%" PRId64, value)
kDATA_TREE_SETTERS(64u, k64u, "%" PRIu64, value)
kDATA_TREE_SETTERS(SSize, k64s, "%" PRId64, value)
kDATA_TREE_SETTERS(Bool, kBool, "%s", value ? "true" : "false")
kDATA_TREE_SETTERS(32f, k32f, "%.9g", (double)value)
kDATA_TREE_SETTERS(64f, k64f, "%.17g", value)

/* Moves the item (with its children) into the destination parent, before destBefore (at the end for
 * NULL). A null parent means destBefore's parent, or the root. */
kStatus kDataTree_Move(kObject tree, void* source, void* destParent, void* destBefore)
{
    kItem item = source ? kDataTree_Item(tree, source) : NULL;
    kItem before = destBefore ? kDataTree_Item(tree, destBefore) : NULL;
    kItem parent = destParent || !before ? kDataTree_Item(tree, destParent) : before->parent;
    if (!item || !item->parent || !parent || (destBefore && (!before || before->parent != parent)))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    for (kItem up = parent; up; up = up->parent)
    {
        if (up == item)
        {
            return kFAIL(kERROR_PARAMETER);
        }
    }
    if (before != item)
    {
        kDataTree_Unlink(item);
        kDataTree_Link(parent, item, before);
    }
    return kOK;
}

kStatus kDataTree_Delete(kObject tree, void* item)
{
    kItem object = item ? kDataTree_Item(tree, item) : NULL;
    if (!object || !object->parent)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kDataTree_Unlink(object);
    kObject_Destroy(object);
    return kOK;
}

/* Leaves the root alone in the tree, without a value or data. */
kStatus kDataTree_Clear(kObject tree)
{
    kCHECK_OBJ(tree, &xxkDataTree_type);
    kItem root = ((kDataTreeObject*)tree)->root;
    kDataTree_DestroyChildren(root);
    free(root->text);
    root->text = NULL;
    kDataTree_SetData(root, NULL, kFALSE);
    return kOK;
}

/* Serializer kind: each item, the root first and every item before its children, as its name, its
 * value text (each a 64-bit byte count and the UTF-8 bytes; a count of UINT64_MAX for no value) and its
 * child count (32 bits). Items that hold a data object cannot be written. */
static kStatus kDataTree_WriteText(kObject serializer, const char* text)
{
    k64u count = text ? strlen(text) : UINT64_MAX;
    kCHECK(kSerializer_WriteBytes(serializer, &count, sizeof(count)));
    kCHECK(text ? kSerializer_WriteBytes(serializer, text, count) : kOK);
    return kOK;
}

static kStatus kDataTree_WriteItem(kObject serializer, kItem item)
{
    if (item->data)
    {
        return kERROR_UNIMPLEMENTED;
    }
    kCHECK(kDataTree_WriteText(serializer, item->name));
    kCHECK(kDataTree_WriteText(serializer, item->text));
    kCHECK(kSerializer_WriteBytes(serializer, &item->childCount, sizeof(item->childCount)));
    for (kItem child = item->first; child; child = child->next)
    {
        kCHECK(kDataTree_WriteItem(serializer, child));
    }
    return kOK;
}

static kStatus kDataTree_WriteObject(kObject serializer, kObject tree)
{
    return kDataTree_WriteItem(serializer, ((kDataTreeObject*)tree)->root);
}

static kStatus kDataTree_ReadText(kObject serializer, char** text)
{
    k64u count = 0;
    kCHECK(kSerializer_ReadBytes(serializer, &count, sizeof(count)));
    if (count == UINT64_MAX)
    {
        return kOK;
    }
    if (count > INT32_MAX || !(*text = malloc(count + 1)))
    {
        return count > INT32_MAX ? kERROR_FORMAT : kERROR_MEMORY;
    }
    (*text)[count] = 0;
    kCHECK(kSerializer_ReadBytes(serializer, *text, count));
    return kOK;
}

static kStatus kDataTree_ReadItem(kObject serializer, kItem item)
{
    free(item->name);
    item->name = NULL;
    kCHECK(kDataTree_ReadText(serializer, &item->name));
    kCHECK(kDataTree_ReadText(serializer, &item->text));
    if (!item->name)
    {
        return kERROR_FORMAT;
    }
    k32u count = 0;
    kCHECK(kSerializer_ReadBytes(serializer, &count, sizeof(count)));
    for (k32u i = 0; i < count; i++)
    {
        kItem child = kDataTree_NewItem(item->tree, "", 0);
        if (!child)
        {
            return kERROR_MEMORY;
        }
        kDataTree_Link(item, child, NULL);
        kCHECK(kDataTree_ReadItem(serializer, child));
    }
    return kOK;
}

static kStatus kDataTree_ReadObject(kObject serializer, kObject* tree, kAlloc allocator)
{
    kObject object = NULL;
    kCHECK(kDataTree_Construct(&object, allocator));
    kStatus status = kDataTree_ReadItem(serializer, ((kDataTreeObject*)object)->root);
    if (status != kOK)
    {
        kObject_Destroy(object);
        return status;
    }
    *tree = object;
    return kOK;
}

static const kSerialKind kDataTree_serialKind = { &xxkDataTree_type, kDataTree_WriteObject, kDataTree_ReadObject };

__attribute__((constructor)) static void kDataTree_AddSerialKind(void)
{
    if (kSerializer_AddKind)
    {
        kSerializer_AddKind(&kDataTree_serialKind);
    }
}
