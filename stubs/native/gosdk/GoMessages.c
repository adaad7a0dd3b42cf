/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the data
 * sets and data messages that the sensors send. A message keeps what the data producer (GoData.c) put in
 * it; the accessors here read it back, each checking that the object is a message of its class. */
#include "GoData.h"
#include <stdlib.h>
#include <string.h>


kStatus kArray1_Construct(kObject* array, kType itemType, kSize length, kAlloc allocator);
void* kArray1_At(kObject array, kSize index);
k64u kArray1_Count(kObject array);

/* The stand-in's cameras give 8-bit grey images: GoPixelType Gray8, pixel format 1 (8 bits per pixel,
 * grey), no colour filter array. */
#define GO_PIXEL_TYPE_GRAY8 0
#define GO_PIXEL_FORMAT_GREY8 1
#define GO_CFA_NONE 0

static void GoMsg_Release(void* object)
{
    GoMsg* msg = object;
    free(msg->data);
    kObject_Destroy(msg->object);
    for (int i = 0; i < GO_MESH_CHANNELS; i++)
    {
        kObject_Destroy(msg->channels[i].data);
    }
}

GoMsg* GoMsg_New(kType type, k32s messageType, kSize itemSize, k64u count, k64u length, k64u width)
{
    GoMsg* msg = kObj_New(type, sizeof(GoMsg), NULL, GoMsg_Release);
    kSize size = (kSize)(count * length * width) * itemSize;
    void* data = calloc(size ? size : 1, 1);
    if (!msg || !data)
    {
        free(data);
        kObject_Destroy(msg);
        return NULL;
    }
    msg->messageType = messageType;
    msg->step = GO_STEP_NONE;
    msg->itemSize = itemSize;
    msg->count = count;
    msg->length = length;
    msg->width = width;
    msg->data = data;
    msg->status = kOK;
    return msg;
}

static GoMsg* GoMsg_Of(kObject msg, kType type)
{
    return kObj_Is(msg, type) ? msg : NULL;
}

void* GoMsg_Item(kObject msg, kType type, k64u index)
{
    GoMsg* m = GoMsg_Of(msg, type);
    return m && index < m->count * m->length * m->width ? (k8u*)m->data + index * m->itemSize : NULL;
}

void* GoMsg_Row(kObject msg, kType type, k64u index)
{
    GoMsg* m = GoMsg_Of(msg, type);
    return m && index < m->count * m->length ? (k8u*)m->data + index * m->width * m->itemSize : NULL;
}

/* A copy of the message, its items and its mesh arrays; an object it carries is shared. */
static GoMsg* GoMsg_Clone(GoMsg* source)
{
    GoMsg* msg = GoMsg_New(source->header.type, source->messageType, source->itemSize, source->count, source->length, source->width);
    if (!msg)
    {
        return NULL;
    }
    void* data = msg->data;
    memcpy((k8u*)msg + sizeof(kObjectHeader), (k8u*)source + sizeof(kObjectHeader), sizeof(GoMsg) - sizeof(kObjectHeader));
    msg->data = data;
    memcpy(msg->data, source->data, (kSize)(source->count * source->length * source->width) * source->itemSize);
    if (msg->object)
    {
        kObject_Share(msg->object);
    }
    kBool ok = kTRUE;
    for (int i = 0; i < GO_MESH_CHANNELS; i++)
    {
        GoMeshChannel* channel = &msg->channels[i];
        kObject array = NULL;
        if (channel->data && kArray1_Construct(&array, channel->dataType, kArray1_Count(channel->data), NULL) == kOK)
        {
            memcpy(kArray1_At(array, 0), kArray1_At(channel->data, 0), kArray1_Count(channel->data) * channel->dataType->size);
        }
        ok = ok && (array || !channel->data);
        channel->data = array;
    }
    if (!ok)
    {
        kObject_Destroy(msg);
        return NULL;
    }
    return msg;
}

/* Message accessors: one line each, reading a field of a message of the class (0 for another object). */
#define GO_MSG_GET(RET, FN, TYPE, EXPR) \
    RET FN(kObject self) { GoMsg* m = GoMsg_Of(self, &xx##TYPE##_type); return m ? (RET)(EXPR) : (RET)0; }
#define GO_MSG_ITEM(RET, FN, TYPE, INDEX) \
    RET FN(kObject self, INDEX index) { return (RET)GoMsg_Item(self, &xx##TYPE##_type, index); }
#define GO_MSG_ROW(RET, FN, TYPE, INDEX) \
    RET FN(kObject self, INDEX index) { return (RET)GoMsg_Row(self, &xx##TYPE##_type, index); }

GO_MSG_GET(k32s, GoDataMsg_Type, GoDataMsg, m->messageType)
GO_MSG_GET(k32s, GoDataMsg_StreamStep, GoDataMsg, m->step)
GO_MSG_GET(k32s, GoDataMsg_StreamStepId, GoDataMsg, m->stepId)

GO_MSG_GET(k32s, GoStampMsg_Source, GoStampMsg, m->source)
GO_MSG_GET(k64u, GoStampMsg_Count, GoStampMsg, m->count)
GO_MSG_ITEM(void*, GoStampMsg_At, GoStampMsg, k64u)

GO_MSG_GET(k32s, GoVideoMsg_Source, GoVideoMsg, m->source)
GO_MSG_GET(k32s, GoVideoMsg_CameraIndex, GoVideoMsg, m->cameraIndex)
GO_MSG_GET(k32s, GoVideoMsg_Width, GoVideoMsg, m->width)
GO_MSG_GET(k32s, GoVideoMsg_Height, GoVideoMsg, m->length)
GO_MSG_GET(k32s, GoVideoMsg_PixelType, GoVideoMsg, GO_PIXEL_TYPE_GRAY8)
GO_MSG_GET(k32s, GoVideoMsg_PixelSize, GoVideoMsg, m->itemSize)
GO_MSG_GET(k32s, GoVideoMsg_PixelFormat, GoVideoMsg, GO_PIXEL_FORMAT_GREY8)
GO_MSG_GET(k32s, GoVideoMsg_Cfa, GoVideoMsg, GO_CFA_NONE)
GO_MSG_ROW(void*, GoVideoMsg_RowAt, GoVideoMsg, k64u)
GO_MSG_GET(k32s, GoVideoMsg_ExposureIndex, GoVideoMsg, 0)
GO_MSG_GET(k32u, GoVideoMsg_Exposure, GoVideoMsg, m->exposure)
GO_MSG_GET(kBool, GoVideoMsg_IsFlippedX, GoVideoMsg, kFALSE)
GO_MSG_GET(kBool, GoVideoMsg_IsFlippedY, GoVideoMsg, kFALSE)
GO_MSG_GET(kBool, GoVideoMsg_IsTransposed, GoVideoMsg, kFALSE)

GO_MSG_GET(k32s, GoRangeMsg_Source, GoRangeMsg, m->source)
GO_MSG_GET(k64u, GoRangeMsg_Count, GoRangeMsg, m->count)
GO_MSG_GET(k32s, GoRangeMsg_ZResolution, GoRangeMsg, m->zResolution)
GO_MSG_GET(k32s, GoRangeMsg_ZOffset, GoRangeMsg, m->zOffset)
GO_MSG_GET(k32u, GoRangeMsg_Exposure, GoRangeMsg, m->exposure)
GO_MSG_ITEM(k16s*, GoRangeMsg_At, GoRangeMsg, k64u)

GO_MSG_GET(k32s, GoRangeIntensityMsg_Source, GoRangeIntensityMsg, m->source)
GO_MSG_GET(k64u, GoRangeIntensityMsg_Count, GoRangeIntensityMsg, m->count)
GO_MSG_GET(k32u, GoRangeIntensityMsg_Exposure, GoRangeIntensityMsg, m->exposure)
GO_MSG_ITEM(k8u*, GoRangeIntensityMsg_At, GoRangeIntensityMsg, kSize)

GO_MSG_GET(k32s, GoUniformProfileMsg_Source, GoUniformProfileMsg, m->source)
GO_MSG_GET(k64u, GoUniformProfileMsg_Count, GoUniformProfileMsg, m->count)
GO_MSG_GET(k32s, GoUniformProfileMsg_Width, GoUniformProfileMsg, m->width)
GO_MSG_GET(k32u, GoUniformProfileMsg_XResolution, GoUniformProfileMsg, m->xResolution)
GO_MSG_GET(k32u, GoUniformProfileMsg_ZResolution, GoUniformProfileMsg, m->zResolution)
GO_MSG_GET(k32s, GoUniformProfileMsg_XOffset, GoUniformProfileMsg, m->xOffset)
GO_MSG_GET(k32s, GoUniformProfileMsg_ZOffset, GoUniformProfileMsg, m->zOffset)
GO_MSG_GET(k32u, GoUniformProfileMsg_Exposure, GoUniformProfileMsg, m->exposure)
GO_MSG_ROW(void*, GoUniformProfileMsg_At, GoUniformProfileMsg, kSize)

GO_MSG_GET(k32s, GoProfilePointCloudMsg_Source, GoProfilePointCloudMsg, m->source)
GO_MSG_GET(k64u, GoProfilePointCloudMsg_Count, GoProfilePointCloudMsg, m->count)
GO_MSG_GET(k64u, GoProfilePointCloudMsg_Width, GoProfilePointCloudMsg, m->width)
GO_MSG_GET(k32u, GoProfilePointCloudMsg_XResolution, GoProfilePointCloudMsg, m->xResolution)
GO_MSG_GET(k32u, GoProfilePointCloudMsg_ZResolution, GoProfilePointCloudMsg, m->zResolution)
GO_MSG_GET(k32s, GoProfilePointCloudMsg_XOffset, GoProfilePointCloudMsg, m->xOffset)
GO_MSG_GET(k32s, GoProfilePointCloudMsg_ZOffset, GoProfilePointCloudMsg, m->zOffset)
GO_MSG_GET(k32u, GoProfilePointCloudMsg_Exposure, GoProfilePointCloudMsg, m->exposure)
GO_MSG_GET(k8u, GoProfilePointCloudMsg_CameraIndex, GoProfilePointCloudMsg, m->cameraIndex)
GO_MSG_ROW(void*, GoProfilePointCloudMsg_At, GoProfilePointCloudMsg, kSize)

GO_MSG_GET(k32s, GoProfileIntensityMsg_Source, GoProfileIntensityMsg, m->source)
GO_MSG_GET(k64u, GoProfileIntensityMsg_Count, GoProfileIntensityMsg, m->count)
GO_MSG_GET(k32s, GoProfileIntensityMsg_Width, GoProfileIntensityMsg, m->width)
GO_MSG_GET(k32u, GoProfileIntensityMsg_XResolution, GoProfileIntensityMsg, m->xResolution)
GO_MSG_GET(k32s, GoProfileIntensityMsg_XOffset, GoProfileIntensityMsg, m->xOffset)
GO_MSG_GET(k32u, GoProfileIntensityMsg_Exposure, GoProfileIntensityMsg, m->exposure)
GO_MSG_GET(k8u, GoProfileIntensityMsg_CameraIndex, GoProfileIntensityMsg, m->cameraIndex)
GO_MSG_ROW(void*, GoProfileIntensityMsg_At, GoProfileIntensityMsg, kSize)

GO_MSG_GET(k32s, GoUniformSurfaceMsg_Source, GoUniformSurfaceMsg, m->source)
GO_MSG_GET(k64u, GoUniformSurfaceMsg_Length, GoUniformSurfaceMsg, m->length)
GO_MSG_GET(k64u, GoUniformSurfaceMsg_Width, GoUniformSurfaceMsg, m->width)
GO_MSG_GET(k32u, GoUniformSurfaceMsg_XResolution, GoUniformSurfaceMsg, m->xResolution)
GO_MSG_GET(k32u, GoUniformSurfaceMsg_YResolution, GoUniformSurfaceMsg, m->yResolution)
GO_MSG_GET(k32u, GoUniformSurfaceMsg_ZResolution, GoUniformSurfaceMsg, m->zResolution)
GO_MSG_GET(k32s, GoUniformSurfaceMsg_XOffset, GoUniformSurfaceMsg, m->xOffset)
GO_MSG_GET(k32s, GoUniformSurfaceMsg_YOffset, GoUniformSurfaceMsg, m->yOffset)
GO_MSG_GET(k32s, GoUniformSurfaceMsg_ZOffset, GoUniformSurfaceMsg, m->zOffset)
GO_MSG_GET(k32u, GoUniformSurfaceMsg_Exposure, GoUniformSurfaceMsg, m->exposure)
GO_MSG_ROW(void*, GoUniformSurfaceMsg_RowAt, GoUniformSurfaceMsg, kSize)

GO_MSG_GET(k32s, GoSurfacePointCloudMsg_Source, GoSurfacePointCloudMsg, m->source)
GO_MSG_GET(k64u, GoSurfacePointCloudMsg_Length, GoSurfacePointCloudMsg, m->length)
GO_MSG_GET(k64u, GoSurfacePointCloudMsg_Width, GoSurfacePointCloudMsg, m->width)
GO_MSG_GET(k32u, GoSurfacePointCloudMsg_XResolution, GoSurfacePointCloudMsg, m->xResolution)
GO_MSG_GET(k32u, GoSurfacePointCloudMsg_YResolution, GoSurfacePointCloudMsg, m->yResolution)
GO_MSG_GET(k32u, GoSurfacePointCloudMsg_ZResolution, GoSurfacePointCloudMsg, m->zResolution)
GO_MSG_GET(k32s, GoSurfacePointCloudMsg_XOffset, GoSurfacePointCloudMsg, m->xOffset)
GO_MSG_GET(k32s, GoSurfacePointCloudMsg_YOffset, GoSurfacePointCloudMsg, m->yOffset)
GO_MSG_GET(k32s, GoSurfacePointCloudMsg_ZOffset, GoSurfacePointCloudMsg, m->zOffset)
GO_MSG_GET(k32u, GoSurfacePointCloudMsg_Exposure, GoSurfacePointCloudMsg, m->exposure)
GO_MSG_GET(kBool, GoSurfacePointCloudMsg_IsAdjacent, GoSurfacePointCloudMsg, m->flag)
GO_MSG_ROW(void*, GoSurfacePointCloudMsg_RowAt, GoSurfacePointCloudMsg, kSize)

GO_MSG_GET(k32s, GoSurfaceIntensityMsg_Source, GoSurfaceIntensityMsg, m->source)
GO_MSG_GET(k64u, GoSurfaceIntensityMsg_Length, GoSurfaceIntensityMsg, m->length)
GO_MSG_GET(k64u, GoSurfaceIntensityMsg_Width, GoSurfaceIntensityMsg, m->width)
GO_MSG_GET(k32u, GoSurfaceIntensityMsg_XResolution, GoSurfaceIntensityMsg, m->xResolution)
GO_MSG_GET(k32u, GoSurfaceIntensityMsg_YResolution, GoSurfaceIntensityMsg, m->yResolution)
GO_MSG_GET(k32s, GoSurfaceIntensityMsg_XOffset, GoSurfaceIntensityMsg, m->xOffset)
GO_MSG_GET(k32s, GoSurfaceIntensityMsg_YOffset, GoSurfaceIntensityMsg, m->yOffset)
GO_MSG_GET(k32u, GoSurfaceIntensityMsg_Exposure, GoSurfaceIntensityMsg, m->exposure)
GO_MSG_ROW(void*, GoSurfaceIntensityMsg_RowAt, GoSurfaceIntensityMsg, kSize)

GO_MSG_GET(k32u, GoSectionMsg_Id, GoSectionMsg, m->id)
GO_MSG_GET(k32s, GoSectionMsg_Source, GoSectionMsg, m->source)
GO_MSG_GET(k64u, GoSectionMsg_Count, GoSectionMsg, m->count)
GO_MSG_GET(k64u, GoSectionMsg_Width, GoSectionMsg, m->width)
GO_MSG_GET(k32u, GoSectionMsg_XResolution, GoSectionMsg, m->xResolution)
GO_MSG_GET(k32u, GoSectionMsg_ZResolution, GoSectionMsg, m->zResolution)
GO_MSG_GET(k32s, GoSectionMsg_XOffset, GoSectionMsg, m->xOffset)
GO_MSG_GET(k32s, GoSectionMsg_ZOffset, GoSectionMsg, m->zOffset)
GO_MSG_GET(k32s, GoSectionMsg_XPose, GoSectionMsg, m->xPose)
GO_MSG_GET(k32s, GoSectionMsg_YPose, GoSectionMsg, m->yPose)
GO_MSG_GET(k32s, GoSectionMsg_AnglePose, GoSectionMsg, m->anglePose)
GO_MSG_GET(k32u, GoSectionMsg_Exposure, GoSectionMsg, m->exposure)
GO_MSG_ITEM(k16s*, GoSectionMsg_At, GoSectionMsg, kSize)

GO_MSG_GET(k32u, GoSectionIntensityMsg_Id, GoSectionIntensityMsg, m->id)
GO_MSG_GET(k32s, GoSectionIntensityMsg_Source, GoSectionIntensityMsg, m->source)
GO_MSG_GET(k64u, GoSectionIntensityMsg_Count, GoSectionIntensityMsg, m->count)
GO_MSG_GET(k64s, GoSectionIntensityMsg_Width, GoSectionIntensityMsg, m->width)
GO_MSG_GET(k32s, GoSectionIntensityMsg_XResolution, GoSectionIntensityMsg, m->xResolution)
GO_MSG_GET(k32s, GoSectionIntensityMsg_XOffset, GoSectionIntensityMsg, m->xOffset)
GO_MSG_GET(k32s, GoSectionIntensityMsg_XPose, GoSectionIntensityMsg, m->xPose)
GO_MSG_GET(k32s, GoSectionIntensityMsg_YPose, GoSectionIntensityMsg, m->yPose)
GO_MSG_GET(k32s, GoSectionIntensityMsg_AnglePose, GoSectionIntensityMsg, m->anglePose)
GO_MSG_GET(k32s, GoSectionIntensityMsg_Exposure, GoSectionIntensityMsg, m->exposure)
GO_MSG_ITEM(k8u*, GoSectionIntensityMsg_At, GoSectionIntensityMsg, k64u)

GO_MSG_GET(k16u, GoMeasurementMsg_Id, GoMeasurementMsg, m->id)
GO_MSG_GET(k64u, GoMeasurementMsg_Count, GoMeasurementMsg, m->count)
GO_MSG_ITEM(void*, GoMeasurementMsg_At, GoMeasurementMsg, k64u)

GO_MSG_GET(k32s, GoAlignMsg_Status, GoAlignMsg, m->status)

GO_MSG_GET(k32s, GoExposureCalMsg_Status, GoExposureCalMsg, m->status)
GO_MSG_GET(k64f, GoExposureCalMsg_Exposure, GoExposureCalMsg, m->values[0])

GO_MSG_GET(k8u, GoEdgeMatchMsg_Decision, GoEdgeMatchMsg, m->decisions[0])
GO_MSG_GET(k64f, GoEdgeMatchMsg_XOffset, GoEdgeMatchMsg, m->values[0])
GO_MSG_GET(k64f, GoEdgeMatchMsg_YOffset, GoEdgeMatchMsg, m->values[1])
GO_MSG_GET(k64f, GoEdgeMatchMsg_ZAngle, GoEdgeMatchMsg, m->values[2])
GO_MSG_GET(k64f, GoEdgeMatchMsg_QualityValue, GoEdgeMatchMsg, m->values[3])
GO_MSG_GET(k8u, GoEdgeMatchMsg_QualityDecision, GoEdgeMatchMsg, m->decisions[1])

GO_MSG_GET(k32u, GoGenericMsg_UserType, GoGenericMsg, m->id)
GO_MSG_GET(kBool, GoGenericMsg_IsObject, GoGenericMsg, m->flag)
GO_MSG_GET(k64u, GoGenericMsg_BufferSize, GoGenericMsg, m->width)
GO_MSG_GET(void*, GoGenericMsg_BufferData, GoGenericMsg, m->data)
GO_MSG_GET(void*, GoGenericMsg_Object, GoGenericMsg, m->object)
GO_MSG_GET(k32s, GoGenericMsg_SerializerStatus, GoGenericMsg, m->status)

/* An empty generic message: no user type, no buffer, no object. */
kStatus GoGenericMsg_Construct(kObject* msg, kAlloc allocator)
{
    if (!msg)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    *msg = GoMsg_New(&xxGoGenericMsg_type, GO_MSG_GENERIC, 1, 1, 1, 0);
    return *msg ? kOK : kFAIL(kERROR_MEMORY);
}

static GoMeshChannel* GoMeshMsg_Channel(kObject msg, k32s id)
{
    GoMsg* m = GoMsg_Of(msg, &xxGoMeshMsg_type);
    return m && id >= 0 && id < GO_MESH_CHANNELS ? &m->channels[id] : NULL;
}

k32s GoMeshMsg_HasData(kObject msg)
{
    kBool any = kFALSE;
    for (k32s id = 0; id < GO_MESH_CHANNELS; id++)
    {
        any = any || (GoMeshMsg_Channel(msg, id) && GoMeshMsg_Channel(msg, id)->data);
    }
    return any;
}

k64u GoMeshMsg_ChannelCount(kObject msg)
{
    return GoMsg_Of(msg, &xxGoMeshMsg_type) ? GO_MESH_CHANNELS : 0;
}

#define GO_MESH_GET(RET, FN, EXPR) \
    RET FN(kObject self, k32s id) { GoMeshChannel* c = GoMeshMsg_Channel(self, id); return c ? (RET)(EXPR) : (RET)0; }

GO_MESH_GET(k32s, GoMeshMsg_ChannelType, c->type)
GO_MESH_GET(k32s, GoMeshMsg_ChannelState, c->state)
GO_MESH_GET(k32u, GoMeshMsg_ChannelFlag, c->flag)
GO_MESH_GET(k64u, GoMeshMsg_AllocatedChannelDataCount, c->data ? kArray1_Count(c->data) : 0)
GO_MESH_GET(k64u, GoMeshMsg_UsedChannelDataCount, c->used)
GO_MESH_GET(void*, GoMeshMsg_ChannelDataType, c->dataType)
GO_MESH_GET(kObject, GoMeshMsg_ChannelData, c->data)

/* Data sets */
typedef struct GoDataSetObject
{
    kObjectHeader header;
    k32u senderId;
    kObject* items;
    kSize count;
} GoDataSetObject;

static void GoDataSet_Release(void* object)
{
    GoDataSetObject* set = object;
    for (kSize i = 0; i < set->count; i++)
    {
        kObject_Destroy(set->items[i]);
    }
    free(set->items);
}

kStatus GoDataSet_New(k32u senderId, kObject* dataSet)
{
    GoDataSetObject* set = kObj_New(&xxGoDataSet_type, sizeof(GoDataSetObject), NULL, GoDataSet_Release);
    if (!set)
    {
        return kERROR_MEMORY;
    }
    set->senderId = senderId;
    *dataSet = set;
    return kOK;
}

kStatus GoDataSet_Add(kObject dataSet, kObject msg)
{
    GoDataSetObject* set = dataSet;
    kObject* items = msg ? realloc(set->items, (set->count + 1) * sizeof(kObject)) : NULL;
    if (!items)
    {
        kObject_Destroy(msg);
        return kERROR_MEMORY;
    }
    set->items = items;
    set->items[set->count++] = msg;
    return kOK;
}

kStatus GoDataSet_Clone(kObject dataSet, kObject* copy)
{
    GoDataSetObject* source = dataSet;
    kObject made = NULL;
    kStatus status = GoDataSet_New(source->senderId, &made);
    for (kSize i = 0; i < source->count && status == kOK; i++)
    {
        status = GoDataSet_Add(made, GoMsg_Clone(source->items[i]));
    }
    if (status != kOK)
    {
        kObject_Destroy(made);
        return status;
    }
    *copy = made;
    return kOK;
}

k32u GoDataSet_SenderId(kObject dataSet)
{
    return kObj_Is(dataSet, &xxGoDataSet_type) ? ((GoDataSetObject*)dataSet)->senderId : 0;
}

k64u GoDataSet_Count(kObject dataSet)
{
    return kObj_Is(dataSet, &xxGoDataSet_type) ? ((GoDataSetObject*)dataSet)->count : 0;
}

kObject GoDataSet_At(kObject dataSet, k64u index)
{
    GoDataSetObject* set = kObj_Is(dataSet, &xxGoDataSet_type) ? dataSet : NULL;
    return set && index < set->count ? set->items[index] : NULL;
}
