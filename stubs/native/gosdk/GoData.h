/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the data
 * sets and data messages that the sensors send, and the system's queue of received data sets, as the
 * data producer (GoData.c) and the message accessors (GoMessages.c) share them. */
#ifndef GO_DATA_H
#define GO_DATA_H

#include "GoSensor.h"

/* Values shared with the wrappers' GoDataMessageType. */
#define GO_MSG_STAMP 0
#define GO_MSG_VIDEO 1
#define GO_MSG_RANGE 2
#define GO_MSG_RANGE_INTENSITY 3
#define GO_MSG_UNIFORM_PROFILE 4
#define GO_MSG_PROFILE_POINT_CLOUD 5
#define GO_MSG_PROFILE_INTENSITY 6
#define GO_MSG_UNIFORM_SURFACE 7
#define GO_MSG_SURFACE_POINT_CLOUD 8
#define GO_MSG_SURFACE_INTENSITY 9
#define GO_MSG_SECTION 10
#define GO_MSG_SECTION_INTENSITY 11
#define GO_MSG_MEASUREMENT 12
#define GO_MSG_ALIGNMENT 13
#define GO_MSG_EXPOSURE_CAL 14
#define GO_MSG_EDGE_MATCH 15
#define GO_MSG_GENERIC 16
#define GO_MSG_MESH 17

/* Values shared with the wrappers' GoDataStep. */
#define GO_STEP_NONE (-1)
#define GO_STEP_VIDEO 0
#define GO_STEP_RANGE 1
#define GO_STEP_SURFACE 2
#define GO_STEP_SECTION 3
#define GO_STEP_TOOL 4

/* Mesh channels (GoMeshMsgChannelId 0..5). */
#define GO_MESH_CHANNELS 6

typedef struct GoMeshChannel
{
    k32s type;          /* GoMeshMsgChannelType */
    k32s state;         /* GoMeshMsgChannelState */
    k32u flag;
    k64u used;          /* items in use of the array's items */
    kObject data;       /* kArray1 of dataType items, or NULL while unallocated */
    kType dataType;
} GoMeshChannel;

/* Every data message is one of these, made with the type record of its message class. Its items are
 * count x length x width items of itemSize bytes in one block: profiles (count) of width points, rows
 * (length) of a surface or image, or flat lists (stamps, measurement results, range values, section
 * points). Resolutions are in nm, offsets and poses in um, the angle pose in millidegrees, exposures
 * in ns. */
typedef struct GoMsg
{
    kObjectHeader header;
    k32s messageType;   /* GoDataMessageType */
    k32s step;          /* GoDataStep of the stream that made it */
    k32s stepId;        /* the id within that step (tool id, section id, 0) */
    k32s source;        /* GoDataSource */
    k32s id;            /* measurement id, section id, generic user type */
    k64u count;
    k64u length;
    k64u width;
    kSize itemSize;
    void* data;
    k32u xResolution, yResolution, zResolution;
    k32s xOffset, yOffset, zOffset;
    k32s xPose, yPose, anglePose;
    k32u exposure;
    k8u cameraIndex;
    kBool flag;         /* surface point cloud: points adjacent; generic: holds an object */
    kStatus status;     /* alignment and exposure results, generic serializer status */
    k64f values[4];     /* exposure result (us); edge match x offset, y offset, z angle, quality */
    k8u decisions[2];   /* edge match: decision, quality decision */
    kObject object;     /* generic: the object it carries */
    GoMeshChannel channels[GO_MESH_CHANNELS];
} GoMsg;

/* The items of stamp and measurement messages: GoStamp and GoMeasurementData as the wrappers read them. */
typedef struct GoStampValue
{
    k64u frameIndex;
    k64u timestamp;
    k64s encoder;
    k64s encoderAtZ;
    k64u status;
    k32u id;
    k32u reserved32u;
    k64u reserved64u;
    k64u ptpTimestamp;
} GoStampValue;

typedef struct GoMeasurementValue
{
    k64f value;
    k8u decision;
    k8u decisionCode;
} GoMeasurementValue;

_Static_assert(sizeof(GoStampValue) == 64, "GoStamp is 64 bytes");
_Static_assert(sizeof(GoMeasurementValue) == 16, "GoMeasurementData is 16 bytes");

/* Makes a message of the message class's type with zeroed items, or NULL when out of memory. */
GoMsg* GoMsg_New(kType type, k32s messageType, kSize itemSize, k64u count, k64u length, k64u width);
/* Item index of a flat list, or the first item of row (or profile) index; NULL past the end. */
void* GoMsg_Item(kObject msg, kType type, k64u index);
void* GoMsg_Row(kObject msg, kType type, k64u index);

/* A data set: the sender's id and its messages, one reference each. */
kStatus GoDataSet_New(k32u senderId, kObject* dataSet);
/* Adds a message, taking the caller's reference (released on failure). */
kStatus GoDataSet_Add(kObject dataSet, kObject msg);
/* A copy of a data set and of each of its messages, items included. */
kStatus GoDataSet_Clone(kObject dataSet, kObject* copy);

/* Puts a data set at the end of the system's queue, taking the caller's reference: the oldest sets
 * beyond the system's DataCapacity are dropped, and a waiting ReceiveData wakes. The queue has its own
 * lock, taken after GoLock where both are held (never the other way round). A kept (recorded) set is sent
 * again as a copy: GoDataSet_Clone(kept, &copy), then GoData_Queue(sensor->system, copy). */
kStatus GoData_Queue(GoSystemObject* system, kObject dataSet);
/* Whether the sensor's data reaches its system: the system's and the sensor's data are enabled. */
kBool GoData_Enabled(GoSensorObject* sensor);

/* Hook for the file that records a sensor's data, where it is present: each data set a sensor makes
 * (before it is queued; the set stays the caller's: keep a GoDataSet_Clone). */
void GoRecording_OnDataSet(GoSensorObject* sensor, kObject dataSet) __attribute__((weak));

#endif
