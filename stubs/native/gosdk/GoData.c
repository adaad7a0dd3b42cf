/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the data that
 * running sensors send, and each system's queue of it (GoSystem_ReceiveData).
 *
 * Each Trigger or Snapshot of a running sensor makes one data set (sender: the sensor's id). While the
 * system's data is enabled (GoSystem_EnableData) and the sensor's is not switched off (GoSensor_EnableData),
 * the set is queued on the sensor's system, which keeps at most DataCapacity sets (64 until set) and drops
 * the oldest beyond. ReceiveData returns the oldest set, waiting up to its timeout (us) for one.
 *
 * The sensors look at a target that stands still in system coordinates (mm): a flat base at z = 0 with a
 * block 20 high over -15 <= x <= 15, the same all along y; the base gives intensity 100, the block 200. A
 * frame samples it at the points of the layout's data region (GoLayout_TransformedDataRegion*: the setup's
 * active area moved by the transform; XSpacingCount points at the setup's XSpacing). A point whose height
 * lies outside the region's z range is invalid (-32768). Frame n of a run lies at y = region y + n x
 * YSpacing; the encoder counts YSpacing / EncoderResolution ticks per frame (none while EncoderResolution is
 * 0). In messages resolutions are in nm and offsets in um; the z resolution is the smallest whole nm that
 * fits the region's height in 16 bits, the z offset the middle of the region's height.
 *
 * A data set holds, in order:
 * - a stamp: frame index (from 0 at Start), timestamp (monotonic clock, us), encoder, encoder at the index
 *   pulse (0: the stand-in's encoder has none), status (bit 0: the frame came from Snapshot), the sensor id,
 *   PTP timestamp (real-time clock, us);
 * - by the scan mode (GoSensor_ScanMode): video: an 8-bit grey image with a column per point and a row per
 *   XSpacing of the region's height, lit where the target is; range: the height at the region's middle x,
 *   and its intensity; profile or surface: a uniform profile (a profile point cloud instead while the
 *   setup's stored "UniformSpacingEnabled" is 0) and, while its stored "IntensityEnabled" is 1, the
 *   intensities (the range intensity as well). While the surface generation is not continuous (profile or
 *   surface mode), also the surface over the generation's length (fixed: Length, variable: MaxLength,
 *   rotational: Circumference) in rows at YSpacing from the frame on: a uniform surface (or surface point
 *   cloud), its intensity, a section per section of the setup (across x, at equal steps of y over the
 *   surface; points at its SpacingInterval (um) where CustomSpacingIntervalEnabled, else at XSpacing) with
 *   its intensity, and in surface mode a mesh (a vertex per point, two facets per cell of four valid points);
 * - while part matching is enabled: the match of the model named EdgeModelName: the target does not move,
 *   so the offsets and the angle are 0 and the quality is the share (%) of the model's region width that is
 *   in view; the decisions pass when the model exists and the quality reaches EdgeQualityDecisionMin;
 * - a generic message per extensible tool (user type: the tool id; buffer: the tool's name);
 * - a measurement message per enabled measurement that has an id, in the order of tools and measurements.
 *   A measurement looks at its tool's region (its "Region" child where the width is set, else the data
 *   region). By the end of the measurement type's name, its value is: X: the region's middle x; Y: its
 *   middle y (the frame's y for a profile region); Width, Length: its extent in x, in y; Height, Depth,
 *   Thickness: the highest less the lowest valid point in it; Angle: 0 (the target's faces are level and
 *   upright); any other: the target's height at the region's middle x. A value that cannot be seen is
 *   invalid (-DBL_MAX, decision Fail, code InvalidValue); otherwise it is value x Scale + Offset, its
 *   decision Pass when DecisionMin <= value <= DecisionMax (else Fail), its code Ok.
 * Alignment and exposure auto-set results (GoAlign.c) are queued as sets of one GoAlignMsg / GoExposureCalMsg
 * under the same conditions. */
#include "GoData.h"
#include "GoSetup.h"
#include "GoTools.h"
#include <errno.h>
#include <float.h>
#include <math.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>


kObject GoSensor_Setup(kObject sensor);
kObject GoSensor_Tools(kObject sensor);
kObject GoSensor_Transform(kObject sensor);
kObject GoSensor_PartMatchModel(kObject sensor, const kChar* name);
k32s GoSensor_ScanMode(kObject sensor);
kObject GoSetup_Sections(kObject setup);
kObject GoSetup_PartMatching(kObject setup);
kStatus kArray1_Construct(kObject* array, kType itemType, kSize length, kAlloc allocator);
void* kArray1_At(kObject array, kSize index);

#define GO_DEFAULT_DATA_CAPACITY 64
#define GO_INVALID_16S (-32768)
#define GO_MODE_VIDEO 0
#define GO_MODE_RANGE 1
#define GO_MODE_SURFACE 3
#define GO_DECISION_FAIL 0
#define GO_DECISION_PASS 1
#define GO_DECISION_CODE_OK 0
#define GO_DECISION_CODE_INVALID_VALUE 1
#define GO_MESH_STATE_FULL 4
#define GO_MESH_STATE_PARTIAL 3

/* The target (system coordinates, mm). */
#define GO_TARGET_BLOCK_HALF_WIDTH 15.0
#define GO_TARGET_BLOCK_HEIGHT 20.0

typedef struct GoPoint3d16s { k16s x, y, z; } GoPoint3d16s;
typedef struct GoPoint3d32f { k32f x, y, z; } GoPoint3d32f;
typedef struct GoFacet32u { k32u a, b, c; } GoFacet32u;

/* Item types of the mesh arrays. */
static kTypeStruct s_vertexType = { &s_vertexType, NULL, "kPoint3d32f", sizeof(GoPoint3d32f), kFALSE };
static kTypeStruct s_facetType = { &s_facetType, NULL, "kPoint3d32u", sizeof(GoFacet32u), kFALSE };

GO_INIT(GoSystem)
{
    GoProp_SetS64(object, "DataCapacity", GO_DEFAULT_DATA_CAPACITY);
}

/* A measurement passes its value on unscaled until Scale is set. */
GO_INIT(GoMeasurement)
{
    GoProp_SetF64(object, "Scale", 1.0);
}

/* The system's queue of data sets. */
typedef struct GoDataQueue
{
    kBool ready;
    pthread_mutex_t mutex;
    pthread_cond_t arrived;
    kObject* sets;
    kSize count;
} GoDataQueue;

static void GoDataQueue_Release(void* block)
{
    GoDataQueue* queue = block;
    if (queue->ready)
    {
        for (kSize i = 0; i < queue->count; i++)
        {
            kObject_Destroy(queue->sets[i]);
        }
        free(queue->sets);
        pthread_cond_destroy(&queue->arrived);
        pthread_mutex_destroy(&queue->mutex);
    }
}

static GoDataQueue* GoData_QueueOf(kObject system)
{
    GoLock();
    GoDataQueue* queue = GoObj_Ext(system, "DataQueue", sizeof(GoDataQueue), GoDataQueue_Release);
    if (queue && !queue->ready)
    {
        pthread_condattr_t attributes;
        pthread_condattr_init(&attributes);
        pthread_condattr_setclock(&attributes, CLOCK_MONOTONIC);
        pthread_mutex_init(&queue->mutex, NULL);
        pthread_cond_init(&queue->arrived, &attributes);
        pthread_condattr_destroy(&attributes);
        queue->ready = kTRUE;
    }
    GoUnlock();
    return queue;
}

kStatus GoData_Queue(GoSystemObject* system, kObject dataSet)
{
    GoDataQueue* queue = GoData_QueueOf(system);
    kSize capacity = (kSize)GoProp_S64(system, "DataCapacity", GO_DEFAULT_DATA_CAPACITY);
    if (!queue)
    {
        kObject_Destroy(dataSet);
        return kERROR_MEMORY;
    }
    pthread_mutex_lock(&queue->mutex);
    kObject* sets = realloc(queue->sets, (queue->count + 1) * sizeof(kObject));
    if (sets)
    {
        queue->sets = sets;
        queue->sets[queue->count++] = dataSet;
    }
    while (queue->count > capacity)
    {
        kObject_Destroy(queue->sets[0]);
        memmove(queue->sets, queue->sets + 1, --queue->count * sizeof(kObject));
    }
    pthread_cond_broadcast(&queue->arrived);
    pthread_mutex_unlock(&queue->mutex);
    if (!sets)
    {
        kObject_Destroy(dataSet);
        return kERROR_MEMORY;
    }
    return kOK;
}

kStatus GoSystem_ReceiveData(kObject system, kObject* dataSet, k64u timeout)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    GoDataQueue* queue = GoData_QueueOf(system);
    if (!dataSet || !queue)
    {
        return kFAIL(dataSet ? kERROR_MEMORY : kERROR_PARAMETER);
    }
    struct timespec deadline;
    clock_gettime(CLOCK_MONOTONIC, &deadline);
    deadline.tv_sec += (time_t)(timeout / 1000000);
    deadline.tv_nsec += (long)(timeout % 1000000) * 1000;
    deadline.tv_sec += deadline.tv_nsec / 1000000000;
    deadline.tv_nsec %= 1000000000;
    pthread_mutex_lock(&queue->mutex);
    int waited = 0;
    while (queue->count == 0 && waited != ETIMEDOUT)
    {
        waited = timeout == kINFINITE ? pthread_cond_wait(&queue->arrived, &queue->mutex)
            : pthread_cond_timedwait(&queue->arrived, &queue->mutex, &deadline);
    }
    kObject set = NULL;
    if (queue->count > 0)
    {
        set = queue->sets[0];
        memmove(queue->sets, queue->sets + 1, --queue->count * sizeof(kObject));
    }
    pthread_mutex_unlock(&queue->mutex);
    if (!set)
    {
        return kFAIL(kERROR_TIMEOUT);
    }
    *dataSet = set;
    return kOK;
}

void GoData_OnClear(GoSystemObject* system)
{
    GoDataQueue* queue = GoData_QueueOf(system);
    if (queue)
    {
        pthread_mutex_lock(&queue->mutex);
        for (kSize i = 0; i < queue->count; i++)
        {
            kObject_Destroy(queue->sets[i]);
        }
        queue->count = 0;
        pthread_mutex_unlock(&queue->mutex);
    }
}

kBool GoData_Enabled(GoSensorObject* sensor)
{
    return GoProp_S64(sensor->system, "DataEnabled", kFALSE) && GoProp_S64(sensor, "DataEnabled", kTRUE);
}

/* What a frame sees: the sampling of the data region and the profile there. */
typedef struct GoScan
{
    GoSensorObject* sensor;
    kObject setup;
    k64f x0, extent, z0, height, y, xStep, yStep;
    k64u width;
    k32u xRes, yRes, zRes, exposure;
    k32s xOff, yOff, zOff;
    k16s* heights;
    k8u* intensities;
    kStatus status;
} GoScan;

static k64f GoTarget_Height(k64f x)
{
    return fabs(x) <= GO_TARGET_BLOCK_HALF_WIDTH ? GO_TARGET_BLOCK_HEIGHT : 0.0;
}

static k8u GoTarget_Intensity(k64f x)
{
    return fabs(x) <= GO_TARGET_BLOCK_HALF_WIDTH ? 200 : 100;
}

static k64f GoScan_X(const GoScan* scan, k64f index)
{
    return scan->xOff / 1000.0 + index * (scan->xRes / 1e6);
}

static k64f GoScan_Z(const GoScan* scan, k16s raw)
{
    return scan->zOff / 1000.0 + raw * (scan->zRes / 1e6);
}

/* The raw height of the target at x, or invalid where x or its height is out of view. */
static k16s GoScan_Raw(const GoScan* scan, k64f x)
{
    k64f z = GoTarget_Height(x);
    if (x < scan->x0 || x > scan->x0 + scan->extent || z < scan->z0 || z > scan->z0 + scan->height || scan->zRes == 0)
    {
        return GO_INVALID_16S;
    }
    return (k16s)lround((z * 1000.0 - scan->zOff) * 1000.0 / scan->zRes);
}

static void GoScan_Init(GoScan* scan, GoSensorObject* sensor)
{
    memset(scan, 0, sizeof(GoScan));
    scan->sensor = sensor;
    scan->setup = GoSensor_Setup(sensor);
    kObject layout = GoSetup_Layout(scan->setup);
    scan->x0 = GoLayout_TransformedDataRegionX(layout);
    scan->extent = GoLayout_TransformedDataRegionWidth(layout);
    scan->z0 = GoLayout_TransformedDataRegionZ(layout);
    scan->height = GoLayout_TransformedDataRegionHeight(layout);
    scan->xStep = GoProp_F64(scan->setup, GO_SETUP_X_SPACING, 0);
    scan->yStep = GoProp_F64(scan->setup, GO_SETUP_Y_SPACING, 0);
    scan->y = GoLayout_TransformedDataRegionY(layout) + sensor->frameIndex * scan->yStep;
    scan->width = (k64u)GoLayout_XSpacingCount(layout);
    scan->xRes = (k32u)lround(scan->xStep * 1e6);
    scan->yRes = (k32u)lround(scan->yStep * 1e6);
    scan->zRes = scan->height > 0 ? (k32u)ceil(scan->height * 1e6 / 65000.0) : 0;
    scan->xOff = (k32s)lround(scan->x0 * 1000.0);
    scan->yOff = (k32s)lround(scan->y * 1000.0);
    scan->zOff = (k32s)lround((scan->z0 + scan->height / 2) * 1000.0);
    scan->exposure = (k32u)lround(GoProp_F64(scan->setup, GO_SETUP_EXPOSURE, 0) * 1000.0);
    scan->heights = calloc(scan->width ? scan->width : 1, sizeof(k16s));
    scan->intensities = calloc(scan->width ? scan->width : 1, sizeof(k8u));
    scan->status = scan->heights && scan->intensities ? kOK : kERROR_MEMORY;
    for (k64u i = 0; i < scan->width && scan->status == kOK; i++)
    {
        k64f x = GoScan_X(scan, (k64f)i);
        scan->heights[i] = GoScan_Raw(scan, x);
        scan->intensities[i] = scan->heights[i] == GO_INVALID_16S ? 0 : GoTarget_Intensity(x);
    }
}

/* A message of the scan: its geometry filled in; a failure is kept in the scan. */
static GoMsg* GoScan_Msg(GoScan* scan, kType type, k32s messageType, k32s step, kSize itemSize, k64u count, k64u length, k64u width)
{
    GoMsg* msg = scan->status == kOK ? GoMsg_New(type, messageType, itemSize, count, length, width) : NULL;
    if (!msg)
    {
        scan->status = kERROR_MEMORY;
        return NULL;
    }
    msg->step = step;
    msg->source = GO_DATA_SOURCE_TOP;
    msg->exposure = scan->exposure;
    msg->xResolution = scan->xRes;
    msg->yResolution = scan->yRes;
    msg->zResolution = scan->zRes;
    msg->xOffset = scan->xOff;
    msg->yOffset = scan->yOff;
    msg->zOffset = scan->zOff;
    return msg;
}

static void GoScan_Add(GoScan* scan, kObject dataSet, GoMsg* msg)
{
    if (msg && scan->status == kOK)
    {
        scan->status = GoDataSet_Add(dataSet, msg);
    }
    else if (msg)
    {
        kObject_Destroy(msg);
    }
}

static void GoData_AddStamp(GoScan* scan, kObject dataSet, kBool snapshot)
{
    GoMsg* msg = GoScan_Msg(scan, &xxGoStampMsg_type, GO_MSG_STAMP, GO_STEP_NONE, sizeof(GoStampValue), 1, 1, 1);
    if (msg)
    {
        struct timespec now, real;
        clock_gettime(CLOCK_MONOTONIC, &now);
        clock_gettime(CLOCK_REALTIME, &real);
        GoStampValue* stamp = msg->data;
        stamp->frameIndex = scan->sensor->frameIndex;
        stamp->timestamp = (k64u)now.tv_sec * 1000000 + (k64u)now.tv_nsec / 1000;
        stamp->encoder = scan->sensor->encoder;
        stamp->status = snapshot ? 1 : 0;
        stamp->id = scan->sensor->id;
        stamp->ptpTimestamp = (k64u)real.tv_sec * 1000000 + (k64u)real.tv_nsec / 1000;
    }
    GoScan_Add(scan, dataSet, msg);
}

static void GoData_AddVideo(GoScan* scan, kObject dataSet)
{
    k64u rows = scan->xStep > 0 ? (k64u)lround(scan->height / scan->xStep) : 0;
    GoMsg* msg = GoScan_Msg(scan, &xxGoVideoMsg_type, GO_MSG_VIDEO, GO_STEP_VIDEO, 1, 1, rows, scan->width);
    for (k64u i = 0; msg && i < scan->width; i++)
    {
        k64f row = scan->heights[i] == GO_INVALID_16S ? -1 : floor((GoScan_Z(scan, scan->heights[i]) - scan->z0) / scan->xStep);
        if (row >= 0 && row < rows)
        {
            ((k8u*)msg->data)[(k64u)row * scan->width + i] = scan->intensities[i];
        }
    }
    GoScan_Add(scan, dataSet, msg);
}

static void GoData_AddRange(GoScan* scan, kObject dataSet, kBool intensity)
{
    k64f x = scan->x0 + scan->extent / 2;
    GoMsg* msg = GoScan_Msg(scan, &xxGoRangeMsg_type, GO_MSG_RANGE, GO_STEP_RANGE, sizeof(k16s), 1, 1, 1);
    if (msg)
    {
        *(k16s*)msg->data = GoScan_Raw(scan, x);
    }
    GoScan_Add(scan, dataSet, msg);
    msg = intensity ? GoScan_Msg(scan, &xxGoRangeIntensityMsg_type, GO_MSG_RANGE_INTENSITY, GO_STEP_RANGE, 1, 1, 1, 1) : NULL;
    if (msg)
    {
        *(k8u*)msg->data = GoScan_Raw(scan, x) == GO_INVALID_16S ? 0 : GoTarget_Intensity(x);
    }
    GoScan_Add(scan, dataSet, msg);
}

static void GoData_AddProfile(GoScan* scan, kObject dataSet, kBool uniform, kBool intensity)
{
    GoMsg* msg;
    if (uniform)
    {
        msg = GoScan_Msg(scan, &xxGoUniformProfileMsg_type, GO_MSG_UNIFORM_PROFILE, GO_STEP_RANGE, sizeof(k16s), 1, 1, scan->width);
        if (msg)
        {
            memcpy(msg->data, scan->heights, scan->width * sizeof(k16s));
        }
    }
    else
    {
        msg = GoScan_Msg(scan, &xxGoProfilePointCloudMsg_type, GO_MSG_PROFILE_POINT_CLOUD, GO_STEP_RANGE, 2 * sizeof(k16s), 1, 1, scan->width);
        for (k64u i = 0; msg && i < scan->width; i++)
        {
            ((k16s*)msg->data)[2 * i] = scan->heights[i] == GO_INVALID_16S ? GO_INVALID_16S : (k16s)i;
            ((k16s*)msg->data)[2 * i + 1] = scan->heights[i];
        }
    }
    GoScan_Add(scan, dataSet, msg);
    msg = intensity ? GoScan_Msg(scan, &xxGoProfileIntensityMsg_type, GO_MSG_PROFILE_INTENSITY, GO_STEP_RANGE, 1, 1, 1, scan->width) : NULL;
    if (msg)
    {
        memcpy(msg->data, scan->intensities, scan->width);
    }
    GoScan_Add(scan, dataSet, msg);
}

/* The surface: the same profile on every row (the target is the same along y). */
static void GoData_AddSurface(GoScan* scan, kObject dataSet, k64u rows, kBool uniform, kBool intensity)
{
    GoMsg* msg;
    if (uniform)
    {
        msg = GoScan_Msg(scan, &xxGoUniformSurfaceMsg_type, GO_MSG_UNIFORM_SURFACE, GO_STEP_SURFACE, sizeof(k16s), 1, rows, scan->width);
        for (k64u r = 0; msg && r < rows; r++)
        {
            memcpy((k16s*)msg->data + r * scan->width, scan->heights, scan->width * sizeof(k16s));
        }
    }
    else
    {
        msg = GoScan_Msg(scan, &xxGoSurfacePointCloudMsg_type, GO_MSG_SURFACE_POINT_CLOUD, GO_STEP_SURFACE, sizeof(GoPoint3d16s), 1, rows, scan->width);
        for (k64u r = 0; msg && r < rows; r++)
        {
            for (k64u i = 0; i < scan->width; i++)
            {
                kBool valid = scan->heights[i] != GO_INVALID_16S;
                GoPoint3d16s point = { valid ? (k16s)i : GO_INVALID_16S, valid ? (k16s)r : GO_INVALID_16S, scan->heights[i] };
                ((GoPoint3d16s*)msg->data)[r * scan->width + i] = point;
            }
        }
        if (msg)
        {
            msg->flag = kTRUE;
        }
    }
    GoScan_Add(scan, dataSet, msg);
    msg = intensity ? GoScan_Msg(scan, &xxGoSurfaceIntensityMsg_type, GO_MSG_SURFACE_INTENSITY, GO_STEP_SURFACE, 1, 1, rows, scan->width) : NULL;
    for (k64u r = 0; msg && r < rows; r++)
    {
        memcpy((k8u*)msg->data + r * scan->width, scan->intensities, scan->width);
    }
    GoScan_Add(scan, dataSet, msg);
}

static void GoData_AddSections(GoScan* scan, kObject dataSet, k64u rows, kBool intensity)
{
    GoList* sections = GoObj_List(GoSetup_Sections(scan->setup), "Sections");
    for (kSize k = 0; k < sections->count && scan->status == kOK; k++)
    {
        kObject section = sections->items[k];
        k64f spacing = GoProp_S64(section, "CustomSpacingIntervalEnabled", kFALSE) ? GoProp_F64(section, "SpacingInterval", 0) / 1000.0 : scan->xStep;
        k64u points = spacing > 0 ? (k64u)floor(scan->extent / spacing + 0.5) : 0;
        k32s id = (k32s)GoProp_S64(section, "Id", 0);
        k64f y = scan->y + rows * scan->yStep * (k + 1) / (sections->count + 1);
        for (int kind = 0; kind < (intensity ? 2 : 1); kind++)
        {
            GoMsg* msg = kind == 0 ? GoScan_Msg(scan, &xxGoSectionMsg_type, GO_MSG_SECTION, GO_STEP_SECTION, sizeof(k16s), 1, 1, points)
                : GoScan_Msg(scan, &xxGoSectionIntensityMsg_type, GO_MSG_SECTION_INTENSITY, GO_STEP_SECTION, 1, 1, 1, points);
            if (!msg)
            {
                break;
            }
            msg->id = msg->stepId = id;
            msg->xResolution = (k32u)lround(spacing * 1e6);
            msg->xOffset = 0;
            msg->xPose = scan->xOff;
            msg->yPose = (k32s)lround(y * 1000.0);
            for (k64u j = 0; j < points; j++)
            {
                k64f x = scan->x0 + j * spacing;
                k16s raw = GoScan_Raw(scan, x);
                if (kind == 0)
                {
                    ((k16s*)msg->data)[j] = raw;
                }
                else
                {
                    ((k8u*)msg->data)[j] = raw == GO_INVALID_16S ? 0 : GoTarget_Intensity(x);
                }
            }
            GoScan_Add(scan, dataSet, msg);
        }
    }
}

/* The surface as a mesh: a vertex per point (invalid ones at z = NaN), two facets per cell of four valid
 * points. */
static void GoData_AddMesh(GoScan* scan, kObject dataSet, k64u rows)
{
    k64u width = scan->width;
    k64u cells = rows > 1 && width > 1 ? (rows - 1) * (width - 1) : 0;
    GoMsg* msg = GoScan_Msg(scan, &xxGoMeshMsg_type, GO_MSG_MESH, GO_STEP_SURFACE, 1, 1, 1, 0);
    if (!msg)
    {
        return;
    }
    for (k32s id = 0; id < GO_MESH_CHANNELS; id++)
    {
        msg->channels[id].type = id + 1;
    }
    GoMeshChannel* vertices = &msg->channels[0];
    GoMeshChannel* facets = &msg->channels[1];
    vertices->dataType = &s_vertexType;
    facets->dataType = &s_facetType;
    if (kArray1_Construct(&vertices->data, vertices->dataType, rows * width, NULL) != kOK
        || kArray1_Construct(&facets->data, facets->dataType, 2 * cells, NULL) != kOK)
    {
        scan->status = kERROR_MEMORY;
    }
    for (k64u r = 0; scan->status == kOK && r < rows; r++)
    {
        for (k64u i = 0; i < width; i++)
        {
            k16s raw = scan->heights[i];
            GoPoint3d32f point = { (k32f)GoScan_X(scan, (k64f)i), (k32f)(scan->y + r * scan->yStep), raw == GO_INVALID_16S ? NAN : (k32f)GoScan_Z(scan, raw) };
            *(GoPoint3d32f*)kArray1_At(vertices->data, r * width + i) = point;
            if (r > 0 && i > 0 && raw != GO_INVALID_16S && scan->heights[i - 1] != GO_INVALID_16S)
            {
                k32u a = (k32u)((r - 1) * width + i - 1), b = a + 1, c = (k32u)(r * width + i - 1), d = c + 1;
                *(GoFacet32u*)kArray1_At(facets->data, facets->used++) = (GoFacet32u){ a, b, d };
                *(GoFacet32u*)kArray1_At(facets->data, facets->used++) = (GoFacet32u){ a, d, c };
            }
        }
    }
    vertices->used = rows * width;
    vertices->state = GO_MESH_STATE_FULL;
    facets->state = facets->used == 2 * cells ? GO_MESH_STATE_FULL : GO_MESH_STATE_PARTIAL;
    GoScan_Add(scan, dataSet, msg);
}

static void GoData_AddEdgeMatch(GoScan* scan, kObject dataSet)
{
    kObject matching = GoSetup_PartMatching(scan->setup);
    if (!GoProp_S64(matching, "PartMatchingEnabled", kFALSE))
    {
        return;
    }
    GoMsg* msg = GoScan_Msg(scan, &xxGoEdgeMatchMsg_type, GO_MSG_EDGE_MATCH, GO_STEP_TOOL, 1, 1, 1, 0);
    kObject model = GoSensor_PartMatchModel(scan->sensor, GoProp_Text(matching, "EdgeModelName", ""));
    if (msg && model)
    {
        k64f x0 = GoProp_F64(model, "RegionX", 0), width = GoProp_F64(model, "RegionWidth", 0);
        k64f seen = fmin(x0 + width, scan->x0 + scan->extent) - fmax(x0, scan->x0);
        msg->values[3] = width > 0 ? 100.0 * fmax(seen, 0) / width : 0;
        msg->decisions[1] = msg->values[3] >= GoProp_F64(matching, "EdgeQualityDecisionMin", 0) ? GO_DECISION_PASS : GO_DECISION_FAIL;
        msg->decisions[0] = msg->decisions[1];
    }
    GoScan_Add(scan, dataSet, msg);
}

static void GoData_AddGeneric(GoScan* scan, kObject dataSet, kObject tool)
{
    const kChar* name = GoProp_Text(tool, "Name", "");
    GoMsg* msg = GoScan_Msg(scan, &xxGoGenericMsg_type, GO_MSG_GENERIC, GO_STEP_TOOL, 1, 1, 1, strlen(name));
    if (msg)
    {
        msg->id = msg->stepId = (k32s)GoProp_S64(tool, "ToolId", 0);
        memcpy(msg->data, name, strlen(name));
    }
    GoScan_Add(scan, dataSet, msg);
}

static kBool GoData_EndsWith(const char* text, const char* ending)
{
    kSize length = strlen(text), size = strlen(ending);
    return length >= size && strcmp(text + length - size, ending) == 0;
}

/* The measurement's raw value (before Scale and Offset) over the tool's region, or -DBL_MAX. */
static k64f GoData_Measure(GoScan* scan, kObject tool, kObject measurement)
{
    kObject region = GoObj_FindChild(tool, "Region");
    kBool own = region && GoProp_F64(region, "Width", 0) > 0;
    kBool has3d = own && kObj_Is(region, &xxGoRegion3d_type);
    k64f x0 = own ? GoProp_F64(region, "X", 0) : scan->x0;
    k64f x1 = own ? x0 + GoProp_F64(region, "Width", 0) : scan->x0 + scan->extent;
    k64f y0 = has3d ? GoProp_F64(region, "Y", 0) : scan->y;
    k64f y1 = has3d ? y0 + GoProp_F64(region, "Length", 0) : scan->y;
    const char* name = kObject_Type(measurement)->name;
    if (GoData_EndsWith(name, "X") || GoData_EndsWith(name, "Y"))
    {
        return GoData_EndsWith(name, "X") ? (x0 + x1) / 2 : (y0 + y1) / 2;
    }
    if (GoData_EndsWith(name, "Width") || GoData_EndsWith(name, "Length"))
    {
        return GoData_EndsWith(name, "Width") ? x1 - x0 : y1 - y0;
    }
    if (GoData_EndsWith(name, "Angle"))
    {
        return 0;
    }
    if (GoData_EndsWith(name, "Height") || GoData_EndsWith(name, "Depth") || GoData_EndsWith(name, "Thickness"))
    {
        k64f low = DBL_MAX, high = -DBL_MAX;
        for (k64u i = 0; i < scan->width; i++)
        {
            k64f x = GoScan_X(scan, (k64f)i);
            if (x >= x0 && x <= x1 && scan->heights[i] != GO_INVALID_16S)
            {
                low = fmin(low, GoScan_Z(scan, scan->heights[i]));
                high = fmax(high, GoScan_Z(scan, scan->heights[i]));
            }
        }
        return high >= low ? high - low : -DBL_MAX;
    }
    k16s raw = GoScan_Raw(scan, (x0 + x1) / 2);
    return raw == GO_INVALID_16S ? -DBL_MAX : GoScan_Z(scan, raw);
}

static void GoData_AddMeasurements(GoScan* scan, kObject dataSet, kObject tool)
{
    GoList* measurements = GoTool_Measurements(tool);
    for (kSize i = 0; i < measurements->count && scan->status == kOK; i++)
    {
        kObject measurement = measurements->items[i];
        if (!GoProp_S64(measurement, "Enabled", kFALSE) || !GoProp_IsSet(measurement, "Id"))
        {
            continue;
        }
        GoMsg* msg = GoScan_Msg(scan, &xxGoMeasurementMsg_type, GO_MSG_MEASUREMENT, GO_STEP_TOOL, sizeof(GoMeasurementValue), 1, 1, 1);
        if (msg)
        {
            GoMeasurementValue* result = msg->data;
            k64f value = GoData_Measure(scan, tool, measurement);
            msg->id = (k32s)GoProp_S64(measurement, "Id", 0);
            msg->stepId = (k32s)GoProp_S64(tool, "ToolId", 0);
            result->value = value;
            result->decision = GO_DECISION_FAIL;
            result->decisionCode = GO_DECISION_CODE_INVALID_VALUE;
            if (value != -DBL_MAX)
            {
                result->value = value * GoProp_F64(measurement, "Scale", 1.0) + GoProp_F64(measurement, "Offset", 0);
                result->decision = result->value >= GoProp_F64(measurement, "DecisionMin", 0) && result->value <= GoProp_F64(measurement, "DecisionMax", 0)
                    ? GO_DECISION_PASS : GO_DECISION_FAIL;
                result->decisionCode = GO_DECISION_CODE_OK;
            }
        }
        GoScan_Add(scan, dataSet, msg);
    }
}

/* The length of the surface that the surface generation asks for (0: continuous, no surface). */
static k64f GoData_SurfaceLength(kObject setup)
{
    kObject generation = GoSetup_SurfaceGeneration(setup);
    switch (GoProp_S64(generation, "GenerationType", GO_GENERATION_CONTINUOUS))
    {
    case GO_GENERATION_FIXED_LENGTH: return GoProp_F64(generation, "Length", 0);
    case GO_GENERATION_VARIABLE_LENGTH: return GoProp_F64(generation, "MaxLength", 0);
    case GO_GENERATION_ROTATIONAL: return GoProp_F64(generation, "Circumference", 0);
    default: return 0;
    }
}

/* Called under GoLock for each Trigger or Snapshot of a running sensor. */
void GoData_OnFrame(GoSensorObject* sensor, kBool snapshot)
{
    kBool enabled = GoData_Enabled(sensor);
    GoScan scan;
    kObject dataSet = NULL;
    if (enabled || GoRecording_OnDataSet)
    {
        GoScan_Init(&scan, sensor);
        if (scan.status == kOK)
        {
            scan.status = GoDataSet_New(sensor->id, &dataSet);
        }
        k32s mode = GoSensor_ScanMode(sensor);
        kBool intensity = GoProp_S64(scan.setup, "IntensityEnabled", kFALSE) != 0;
        kBool uniform = GoProp_S64(scan.setup, "UniformSpacingEnabled", kTRUE) != 0;
        k64u rows = scan.yStep > 0 ? (k64u)floor(GoData_SurfaceLength(scan.setup) / scan.yStep + 0.5) : 0;
        GoData_AddStamp(&scan, dataSet, snapshot);
        if (mode == GO_MODE_VIDEO)
        {
            GoData_AddVideo(&scan, dataSet);
        }
        else if (mode == GO_MODE_RANGE)
        {
            GoData_AddRange(&scan, dataSet, intensity);
        }
        else
        {
            GoData_AddProfile(&scan, dataSet, uniform, intensity);
            if (rows > 0)
            {
                GoData_AddSurface(&scan, dataSet, rows, uniform, intensity);
                GoData_AddSections(&scan, dataSet, rows, intensity);
                if (mode == GO_MODE_SURFACE)
                {
                    GoData_AddMesh(&scan, dataSet, rows);
                }
            }
        }
        GoData_AddEdgeMatch(&scan, dataSet);
        GoList* tools = GoTools_Tools(GoSensor_Tools(sensor));
        for (kSize i = 0; i < tools->count; i++)
        {
            if (kObj_Is(tools->items[i], &xxGoExtTool_type))
            {
                GoData_AddGeneric(&scan, dataSet, tools->items[i]);
            }
            GoData_AddMeasurements(&scan, dataSet, tools->items[i]);
        }
        free(scan.heights);
        free(scan.intensities);
        if (scan.status != kOK)
        {
            kLogf("GoData_OnFrame: sensor %u dropped frame %llu (status %d)", sensor->id, (unsigned long long)sensor->frameIndex, scan.status);
            kObject_Destroy(dataSet);
            dataSet = NULL;
        }
    }
    if (dataSet && GoRecording_OnDataSet)
    {
        GoRecording_OnDataSet(sensor, dataSet);
    }
    if (dataSet && enabled)
    {
        GoData_Queue(sensor->system, dataSet);
    }
    else
    {
        kObject_Destroy(dataSet);
    }
    k64f resolution = GoProp_F64(GoSensor_Transform(sensor), "EncoderResolution", 0);
    if (resolution > 0)
    {
        sensor->encoder += llround(GoProp_F64(GoSensor_Setup(sensor), GO_SETUP_Y_SPACING, 0) / resolution);
    }
}

/* Called by GoAlign.c under GoLock when it records an alignment ("AlignResult") or exposure auto-set
 * ("ExposureResult") result in the sensor's store: a set of one message with that result. */
void GoData_OnResult(kObject sensor, const char* kind)
{
    GoSensorObject* object = sensor;
    kBool exposure = strcmp(kind, "ExposureResult") == 0;
    kObject dataSet = NULL;
    if (!GoData_Enabled(object) || GoDataSet_New(object->id, &dataSet) != kOK)
    {
        return;
    }
    GoMsg* msg = exposure ? GoMsg_New(&xxGoExposureCalMsg_type, GO_MSG_EXPOSURE_CAL, 1, 1, 1, 0)
        : GoMsg_New(&xxGoAlignMsg_type, GO_MSG_ALIGNMENT, 1, 1, 1, 0);
    if (msg)
    {
        msg->status = (kStatus)GoProp_S64(sensor, exposure ? "ExposureResult.Status" : "AlignResult.Status", kERROR);
        msg->values[0] = exposure ? GoProp_F64(sensor, "ExposureResult.Exposure", 0) : 0;
    }
    if (GoDataSet_Add(dataSet, msg) == kOK)
    {
        GoData_Queue(object->system, dataSet);
    }
    else
    {
        kObject_Destroy(dataSet);
    }
}
