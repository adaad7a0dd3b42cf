/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kXml, an XML
 * document held as a libxml2 tree. Elements are libxml2 element nodes; a path names child elements by
 * name, separated by '/'. A null parent element means the document itself, so a path from it starts with
 * the root element's name. */
#include "kApiCore.h"
#include <inttypes.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <libxml/parser.h>
#include <libxml/tree.h>

kDeclareType(kXml);

kStatus kString_Set(kObject string, const kChar* text);

typedef struct kXmlObject
{
    kObjectHeader header;
    xmlDocPtr doc;
} kXmlObject;

#define kXML_PARSE_OPTIONS (XML_PARSE_NOBLANKS | XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING)

static void kXml_Release(void* object)
{
    xmlFreeDoc(((kXmlObject*)object)->doc);
}

/* Makes a kXml that owns the document (an empty one when doc is NULL). */
static kStatus kXml_Wrap(kObject* xml, xmlDocPtr doc, kAlloc allocator)
{
    if (!doc)
    {
        doc = xmlNewDoc(BAD_CAST "1.0");
    }
    kXmlObject* object = doc ? kObj_New(&xxkXml_type, sizeof(kXmlObject), allocator, kXml_Release) : NULL;
    if (!object)
    {
        xmlFreeDoc(doc);
        return kERROR_MEMORY;
    }
    object->doc = doc;
    *xml = object;
    return kOK;
}

kStatus kXml_Parse(kObject* xml, const kChar* text, kAlloc allocator)
{
    if (!xml || !text)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    xmlDocPtr doc = xmlReadMemory(text, (int)strlen(text), NULL, "UTF-8", kXML_PARSE_OPTIONS);
    if (!doc)
    {
        return kFAIL(kERROR_FORMAT);
    }
    kCHECK(kXml_Wrap(xml, doc, allocator));
    return kOK;
}

kStatus kXml_Load(kObject* xml, const kChar* fileName, kAlloc allocator)
{
    if (!xml || !fileName)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (access(fileName, R_OK) != 0)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    xmlDocPtr doc = xmlReadFile(fileName, "UTF-8", kXML_PARSE_OPTIONS);
    if (!doc)
    {
        return kFAIL(kERROR_FORMAT);
    }
    kCHECK(kXml_Wrap(xml, doc, allocator));
    return kOK;
}

/* The document's text, indented; the caller frees it with xmlFree. */
static kStatus kXml_Format(kObject xml, xmlChar** text, int* size)
{
    xmlDocDumpFormatMemoryEnc(((kXmlObject*)xml)->doc, text, size, "UTF-8", 1);
    return *text ? kOK : kERROR_MEMORY;
}

kStatus kXml_Save(kObject xml, const kChar* fileName)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    if (!fileName || xmlSaveFormatFileEnc(fileName, ((kXmlObject*)xml)->doc, "UTF-8", 1) < 0)
    {
        return kFAIL(kERROR_OS);
    }
    return kOK;
}

kStatus kXml_Write(kObject xml, kObject stream)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    xmlChar* text = NULL;
    int size = 0;
    kCHECK(kXml_Format(xml, &text, &size));
    kStatus status = kStream_Write(stream, text, (kSize)size);
    xmlFree(text);
    kCHECK(status);
    return kOK;
}

kStatus kXml_ToString(kObject xml, kObject string)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    xmlChar* text = NULL;
    int size = 0;
    kCHECK(kXml_Format(xml, &text, &size));
    kStatus status = kString_Set(string, (const kChar*)text);
    xmlFree(text);
    kCHECK(status);
    return kOK;
}

/* A libxml2 tree keeps no spare capacity, so there is nothing to give back. */
kStatus kXml_Compact(kObject xml)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    return kOK;
}

kStatus kXml_Clear(kObject xml)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    xmlDocPtr doc = xmlNewDoc(BAD_CAST "1.0");
    if (!doc)
    {
        return kFAIL(kERROR_MEMORY);
    }
    xmlFreeDoc(((kXmlObject*)xml)->doc);
    ((kXmlObject*)xml)->doc = doc;
    return kOK;
}

kStatus kXml_Assign(kObject xml, kObject source)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    kCHECK_OBJ(source, &xxkXml_type);
    xmlDocPtr doc = xmlCopyDoc(((kXmlObject*)source)->doc, 1);
    if (!doc)
    {
        return kFAIL(kERROR_MEMORY);
    }
    xmlFreeDoc(((kXmlObject*)xml)->doc);
    ((kXmlObject*)xml)->doc = doc;
    return kOK;
}

void* kXml_Root(kObject xml)
{
    return kObj_Is(xml, &xxkXml_type) ? xmlDocGetRootElement(((kXmlObject*)xml)->doc) : NULL;
}

/* The element, or NULL unless both the document and the element are given. */
static xmlNodePtr kXml_Element(kObject xml, void* element)
{
    return kObj_Is(xml, &xxkXml_type) && element ? element : NULL;
}

/* The node that a path starts from: the element, or the document for a null element. */
static xmlNodePtr kXml_Start(kObject xml, void* parent)
{
    return parent ? parent : (xmlNodePtr)((kXmlObject*)xml)->doc;
}

static xmlNodePtr kXml_FindChild(xmlNodePtr parent, const char* name, size_t length)
{
    for (xmlNodePtr child = xmlFirstElementChild(parent); child; child = xmlNextElementSibling(child))
    {
        if (strlen((const char*)child->name) == length && memcmp(child->name, name, length) == 0)
        {
            return child;
        }
    }
    return NULL;
}

/* Follows the path from the parent; with create, missing elements are added. NULL when not found. */
static xmlNodePtr kXml_Path(kObject xml, void* parent, const kChar* path, kBool create)
{
    xmlNodePtr node = kXml_Start(xml, parent);
    while (node && path && *path)
    {
        const char* end = strchr(path, '/');
        size_t length = end ? (size_t)(end - path) : strlen(path);
        if (length > 0)
        {
            xmlNodePtr child = kXml_FindChild(node, path, length);
            if (!child && create)
            {
                xmlChar* name = xmlStrndup(BAD_CAST path, (int)length);
                if (node->type == XML_DOCUMENT_NODE)
                {
                    child = xmlDocGetRootElement((xmlDocPtr)node) ? NULL : xmlNewDocNode((xmlDocPtr)node, NULL, name, NULL);
                    if (child)
                    {
                        xmlDocSetRootElement((xmlDocPtr)node, child);
                    }
                }
                else
                {
                    child = xmlNewChild(node, NULL, name, NULL);
                }
                xmlFree(name);
            }
            node = child;
        }
        path = end ? end + 1 : path + length;
    }
    return node && node->type == XML_ELEMENT_NODE ? node : NULL;
}

kBool kXml_ChildExists(kObject xml, void* parent, const kChar* path)
{
    return kObj_Is(xml, &xxkXml_type) && kXml_Path(xml, parent, path, kFALSE) != NULL;
}

static kStatus kXml_TextOf(xmlNodePtr node, kObject string)
{
    xmlChar* content = xmlNodeGetContent(node);
    kStatus status = kString_Set(string, content ? (const kChar*)content : "");
    xmlFree(content);
    return status;
}

kStatus kXml_ChildString(kObject xml, void* parent, const kChar* path, kObject string)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    xmlNodePtr node = kXml_Path(xml, parent, path, kFALSE);
    if (!node)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    kCHECK(kXml_TextOf(node, string));
    return kOK;
}

/* Replaces the element's content with the text, which is stored as it is (escaped when written). */
static kStatus kXml_SetText(xmlNodePtr node, const kChar* text)
{
    xmlNodeSetContent(node, NULL);
    xmlNodeAddContent(node, BAD_CAST (text ? text : ""));
    return kOK;
}

kStatus kXml_SetChildText(kObject xml, void* parent, const kChar* path, const kChar* text)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    xmlNodePtr node = kXml_Path(xml, parent, path, kTRUE);
    if (!node)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kXml_SetText(node, text));
    return kOK;
}

/* The typed setters of children, elements and attributes write the value as text. */
#define kXML_SETTERS(SUFFIX, TYPE, FORMAT, VALUE) \
    kStatus kXml_SetChild##SUFFIX(kObject xml, void* parent, const kChar* path, TYPE value) \
    { \
        char text[64]; \
        snprintf(text, sizeof(text), FORMAT, VALUE); \
        kCHECK(kXml_SetChildText(xml, parent, path, text)); \
        return kOK; \
    } \
    kStatus kXml_SetItem##SUFFIX(kObject xml, void* element, TYPE value) \
    { \
        char text[64]; \
        snprintf(text, sizeof(text), FORMAT, VALUE); \
        kCHECK(kXml_SetItemText(xml, element, text)); \
        return kOK; \
    } \
    kStatus kXml_SetAttr##SUFFIX(kObject xml, void* element, const kChar* name, TYPE value) \
    { \
        char text[64]; \
        snprintf(text, sizeof(text), FORMAT, VALUE); \
        kCHECK(kXml_SetAttrText(xml, element, name, text)); \
        return kOK; \
    }

kStatus kXml_SetItemText(kObject xml, void* element, const kChar* text)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kXml_SetText(node, text));
    return kOK;
}

kStatus kXml_SetAttrText(kObject xml, void* element, const kChar* name, const kChar* text)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node || !name || !xmlSetProp(node, BAD_CAST name, BAD_CAST (text ? text : "")))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return kOK;
}

kXML_SETTERS(16u, k16u, "%u", (unsigned)value)
kXML_SETTERS(16s, k16s, "%d", (int)value)
kXML_SETTERS(32u, k32u, "%" PRIu32, value)
kXML_SETTERS(32s, k32s, "%" PRId32, value)
kXML_SETTERS(64u, k64u, "%" PRIu64, value)
kXML_SETTERS(64s, k64s, "%" PRId64, value)
kXML_SETTERS(Bool, kBool, "%s", value ? "true" : "false")
kXML_SETTERS(32f, k32f, "%.9g", (double)value)
kXML_SETTERS(64f, k64f, "%.17g", value)

/* Removes the node's children (all of them, or only elements). */
static void kXml_RemoveChildren(xmlNodePtr node, kBool elementsOnly)
{
    xmlNodePtr child = node->children;
    while (child)
    {
        xmlNodePtr next = child->next;
        if (!elementsOnly || child->type == XML_ELEMENT_NODE)
        {
            xmlUnlinkNode(child);
            xmlFreeNode(child);
        }
        child = next;
    }
}

static void kXml_RemoveAttrs(xmlNodePtr node)
{
    while (node->properties)
    {
        xmlRemoveProp(node->properties);
    }
}

kStatus kXml_DeleteChildren(kObject xml, void* parent)
{
    kCHECK_OBJ(xml, &xxkXml_type);
    kXml_RemoveChildren(kXml_Start(xml, parent), kTRUE);
    return kOK;
}

/* Leaves the element with its name only: no attributes, text or child elements. */
kStatus kXml_ClearItem(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kXml_RemoveChildren(node, kFALSE);
    kXml_RemoveAttrs(node);
    return kOK;
}

kStatus kXml_DeleteItem(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    xmlUnlinkNode(node);
    xmlFreeNode(node);
    return kOK;
}

/* Makes the destination element a copy of the source element (name, attributes, content); the
 * destination node stays where it is, so wrappers of it stay valid. */
kStatus kXml_OverwriteItem(kObject xml, void* destElement, kObject sourceXml, void* sourceElement)
{
    xmlNodePtr dest = kXml_Element(xml, destElement);
    xmlNodePtr source = kXml_Element(sourceXml, sourceElement);
    if (!dest || !source)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (dest == source)
    {
        return kOK;
    }
    xmlNodePtr children = xmlDocCopyNodeList(dest->doc, source->children);
    xmlAttrPtr attrs = xmlCopyPropList(dest, source->properties);
    if ((source->children && !children) || (source->properties && !attrs))
    {
        xmlFreeNodeList(children);
        xmlFreePropList(attrs);
        return kFAIL(kERROR_MEMORY);
    }
    kXml_RemoveChildren(dest, kFALSE);
    kXml_RemoveAttrs(dest);
    xmlNodeSetName(dest, source->name);
    xmlAddChildList(dest, children);
    dest->properties = attrs;
    return kOK;
}

void* kXml_Parent(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node && node->parent && node->parent->type == XML_ELEMENT_NODE ? node->parent : NULL;
}

void* kXml_FirstChild(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node ? xmlFirstElementChild(node) : NULL;
}

void* kXml_LastChild(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node ? xmlLastElementChild(node) : NULL;
}

void* kXml_NextSibling(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node ? xmlNextElementSibling(node) : NULL;
}

void* kXml_PreviousSibling(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node ? xmlPreviousElementSibling(node) : NULL;
}

kSize kXml_ChildCount(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node ? (kSize)xmlChildElementCount(node) : 0;
}

void* kXml_ChildAt(kObject xml, void* element, kSize index)
{
    xmlNodePtr node = kXml_Element(xml, element);
    xmlNodePtr child = node ? xmlFirstElementChild(node) : NULL;
    for (; child && index > 0; index--)
    {
        child = xmlNextElementSibling(child);
    }
    return child;
}

const kChar* kXml_ItemName(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node ? (const kChar*)node->name : NULL;
}

/* Characters that cannot stand in an XML name (and non-ASCII ones) become '_'. */
kStatus kXml_SetItemName(kObject xml, void* element, const kChar* name)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node || !name || !*name)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    xmlChar* valid = xmlStrdup(BAD_CAST name);
    if (!valid)
    {
        return kFAIL(kERROR_MEMORY);
    }
    for (xmlChar* c = valid; *c; c++)
    {
        kBool letter = (*c >= 'A' && *c <= 'Z') || (*c >= 'a' && *c <= 'z') || *c == '_' || *c == ':';
        kBool other = (*c >= '0' && *c <= '9') || *c == '-' || *c == '.';
        if (!letter && !(other && c != valid))
        {
            *c = '_';
        }
    }
    xmlNodeSetName(node, valid);
    xmlFree(valid);
    return kOK;
}

kStatus kXml_ItemString(kObject xml, void* element, kObject string)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kXml_TextOf(node, string));
    return kOK;
}

kSize kXml_AttrCount(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    kSize count = 0;
    for (xmlAttrPtr attr = node ? node->properties : NULL; attr; attr = attr->next)
    {
        count++;
    }
    return count;
}

const kChar* kXml_AttrNameAt(kObject xml, void* element, kSize index)
{
    xmlNodePtr node = kXml_Element(xml, element);
    xmlAttrPtr attr = node ? node->properties : NULL;
    for (; attr && index > 0; index--)
    {
        attr = attr->next;
    }
    return attr ? (const kChar*)attr->name : NULL;
}

kBool kXml_AttrExists(kObject xml, void* element, const kChar* name)
{
    xmlNodePtr node = kXml_Element(xml, element);
    return node && name && xmlHasProp(node, BAD_CAST name) != NULL;
}

kStatus kXml_AttrString(kObject xml, void* element, const kChar* name, kObject string)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node || !name)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    xmlChar* value = xmlGetProp(node, BAD_CAST name);
    if (!value)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    kStatus status = kString_Set(string, (const kChar*)value);
    xmlFree(value);
    kCHECK(status);
    return kOK;
}

kStatus kXml_DeleteAttr(kObject xml, void* element, const kChar* name)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node || !name)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (xmlUnsetProp(node, BAD_CAST name) != 0)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    return kOK;
}

kStatus kXml_DeleteAttrs(kObject xml, void* element)
{
    xmlNodePtr node = kXml_Element(xml, element);
    if (!node)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kXml_RemoveAttrs(node);
    return kOK;
}

/* Serializer kind: the document's text, as a 64-bit byte count and the UTF-8 bytes. */
static kStatus kXml_WriteObject(kObject serializer, kObject xml)
{
    xmlChar* text = NULL;
    int size = 0;
    kCHECK(kXml_Format(xml, &text, &size));
    k64u count = (k64u)size;
    kStatus status = kSerializer_WriteBytes(serializer, &count, sizeof(count));
    if (status == kOK)
    {
        status = kSerializer_WriteBytes(serializer, text, count);
    }
    xmlFree(text);
    return status;
}

static kStatus kXml_ReadObject(kObject serializer, kObject* xml, kAlloc allocator)
{
    k64u count = 0;
    kCHECK(kSerializer_ReadBytes(serializer, &count, sizeof(count)));
    if (count > INT32_MAX)
    {
        return kERROR_FORMAT;
    }
    char* text = malloc(count + 1);
    if (!text)
    {
        return kERROR_MEMORY;
    }
    kStatus status = kSerializer_ReadBytes(serializer, text, count);
    if (status == kOK)
    {
        text[count] = 0;
        xmlDocPtr doc = xmlReadMemory(text, (int)count, NULL, "UTF-8", kXML_PARSE_OPTIONS);
        status = doc ? kXml_Wrap(xml, doc, allocator) : kERROR_FORMAT;
    }
    free(text);
    return status;
}

static const kSerialKind kXml_serialKind = { &xxkXml_type, kXml_WriteObject, kXml_ReadObject };

__attribute__((constructor)) static void kXml_AddSerialKind(void)
{
    if (kSerializer_AddKind)
    {
        kSerializer_AddKind(&kXml_serialKind);
    }
}
