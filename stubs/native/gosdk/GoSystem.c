/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the system,
 * which finds the stand-in sensors named by the GO_STANDIN_SENSORS setting (a comma list of sensor ids;
 * two sensors when it is unset), starts their scan from the GO_STANDIN_SCAN setting (a comma list: one
 * of video, range, profile or surface; points for uniform spacing off; intensity for intensities on)
 * and runs them together. */
#include "GoSensor.h"
#include <stdlib.h>
#include <string.h>

#define GO_DEFAULT_SENSORS "60001,60002"

kObject GoSensor_Setup(kObject sensor);

GoList* GoSystem_Sensors(GoSystemObject* system)
{
    return GoObj_List(system, "Sensors");
}

static GoSensorObject* GoSystem_FindSensor(GoSystemObject* system, k32u id)
{
    GoList* sensors = GoSystem_Sensors(system);
    for (kSize i = 0; i < sensors->count; i++)
    {
        GoSensorObject* sensor = sensors->items[i];
        if (sensor->id == id)
        {
            return sensor;
        }
    }
    return NULL;
}

/* The scan that the GO_STANDIN_SCAN setting gives new sensors (unset: uniform profiles without intensities). */
static kStatus GoSystem_ScanSetting(k64s* mode, kBool* uniform, kBool* intensity)
{
    static const char* modes[] = { "video", "range", "profile", "surface" };
    const char* setting = getenv("GO_STANDIN_SCAN");
    char* words = strdup(setting ? setting : "");
    kStatus status = kOK;
    *mode = GO_MODE_PROFILE, *uniform = kTRUE, *intensity = kFALSE;
    for (char* next = NULL, *item = strtok_r(words, ", ", &next); item && status == kOK; item = strtok_r(NULL, ", ", &next))
    {
        k64s found = 3;
        while (found >= 0 && strcmp(item, modes[found]) != 0)
        {
            found--;
        }
        if (found >= 0)
        {
            *mode = found;
        }
        else if (strcmp(item, "points") == 0)
        {
            *uniform = kFALSE;
        }
        else if (strcmp(item, "intensity") == 0)
        {
            *intensity = kTRUE;
        }
        else
        {
            status = kERROR_PARAMETER;
        }
    }
    free(words);
    return status;
}

/* Adds the sensors named by the setting that the system does not have yet. */
static kStatus GoSystem_Discover(GoSystemObject* system)
{
    const char* setting = getenv("GO_STANDIN_SENSORS");
    char* ids = strdup(setting && *setting ? setting : GO_DEFAULT_SENSORS);
    k64s mode;
    kBool uniform, intensity;
    kStatus status = GoSystem_ScanSetting(&mode, &uniform, &intensity);
    GoLock();
    for (char* next = NULL, *item = strtok_r(ids, ", ", &next); item && status == kOK; item = strtok_r(NULL, ", ", &next))
    {
        char* end = NULL;
        unsigned long id = strtoul(item, &end, 10);
        if (*end || id == 0)
        {
            status = kERROR_PARAMETER;
        }
        else if (!GoSystem_FindSensor(system, (k32u)id))
        {
            GoSensorObject* sensor = GoObj_New(&xxGoSensor_type, sizeof(GoSensorObject), system, NULL);
            sensor->system = system;
            sensor->id = (k32u)id;
            sensor->state = GO_STATE_ONLINE;
            GoProp_SetS64(sensor, "ScanMode", mode);
            GoProp_SetS64(GoSensor_Setup(sensor), "UniformSpacingEnabled", uniform);
            GoProp_SetS64(GoSensor_Setup(sensor), "IntensityEnabled", intensity);
            status = GoList_Add(GoSystem_Sensors(system), sensor);
        }
    }
    GoUnlock();
    free(ids);
    return status;
}

kStatus GoSystem_Construct(kObject* system, kAlloc allocator)
{
    if (!system)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoSystemObject* object = GoObj_New(&xxGoSystem_type, sizeof(GoSystemObject), NULL, NULL);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    kStatus status = GoSystem_Discover(object);
    if (status != kOK)
    {
        kObject_Destroy(object);
        return kFAIL(status);
    }
    object->changesSeen = GoProp_ChangeCount();
    *system = object;
    return kOK;
}

k64u GoSystem_SensorCount(kObject system)
{
    return kObj_Is(system, &xxGoSystem_type) ? GoSystem_Sensors(system)->count : 0;
}

kObject GoSystem_SensorAt(kObject system, k64u index)
{
    return kObj_Is(system, &xxGoSystem_type) ? GoList_At(GoSystem_Sensors(system), index) : NULL;
}

kStatus GoSystem_Refresh(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoSystem_Discover(system));
    ((GoSystemObject*)system)->changesSeen = GoProp_ChangeCount();
    return kOK;
}

kStatus GoSystem_StartDiscovery(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoSystem_Discover(system));
    return kOK;
}

kStatus GoSystem_SetAllDiscoveryInterface(kObject system, k8s enable)
{
    return GoSetS64(system, "AllDiscoveryInterface", enable != 0, __func__);
}

/* Runs the action on every sensor (connectedOnly: on the connected ones); the first failure stops it. */
static kStatus GoSystem_ForEach(kObject system, kStatus (*action)(kObject sensor), kBool connectedOnly)
{
    GoList* sensors = GoSystem_Sensors(system);
    for (kSize i = 0; i < sensors->count; i++)
    {
        if (!connectedOnly || GoSensor_IsConnected(sensors->items[i]))
        {
            kCHECK(action(sensors->items[i]));
        }
    }
    return kOK;
}

kStatus GoSystem_Connect(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoSystem_ForEach(system, GoSensor_Connect, kFALSE));
    return kOK;
}

kStatus GoSystem_Disconnect(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoSystem_ForEach(system, GoSensor_Disconnect, kTRUE));
    return kOK;
}

/* Starts every connected sensor; a system without a connected sensor cannot start. */
kStatus GoSystem_Start(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    GoList* sensors = GoSystem_Sensors(system);
    kBool any = kFALSE;
    for (kSize i = 0; i < sensors->count; i++)
    {
        any = any || GoSensor_IsConnected(sensors->items[i]);
    }
    if (!any)
    {
        return kFAIL(kERROR_STATE);
    }
    kCHECK(GoSystem_ForEach(system, GoSensor_Start, kTRUE));
    ((GoSystemObject*)system)->changesSeen = GoProp_ChangeCount();
    return kOK;
}

kStatus GoSystem_ScheduledStart(kObject system, k64s value)
{
    kCHECK(GoSetS64(system, "ScheduledStartValue", value, __func__));
    kCHECK(GoSystem_Start(system));
    return kOK;
}

kStatus GoSystem_Stop(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoSystem_ForEach(system, GoSensor_Stop, kTRUE));
    return kOK;
}

static kStatus GoSystem_ResetWait(kObject sensor)
{
    return GoSensor_Reset(sensor, kTRUE);
}

static kStatus GoSystem_ResetNoWait(kObject sensor)
{
    return GoSensor_Reset(sensor, kFALSE);
}

kStatus GoSystem_Reset(kObject system, k8s wait)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoSystem_ForEach(system, wait ? GoSystem_ResetWait : GoSystem_ResetNoWait, kTRUE));
    return kOK;
}

kStatus GoSystem_Cancel(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoSystem_ForEach(system, GoSensor_Cancel, kTRUE));
    return kOK;
}

kStatus GoSystem_StartAlignment(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    if (!GoSensor_Align)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kCHECK(GoSystem_ForEach(system, GoSensor_Align, kTRUE));
    return kOK;
}

static kStatus GoSystem_AutoSetMain(kObject sensor)
{
    return GoSensor_ExposureAutoSet(sensor, GO_ROLE_MAIN);
}

kStatus GoSystem_StartExposureAutoSet(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    if (!GoSensor_ExposureAutoSet)
    {
        return kFAIL(kERROR_UNIMPLEMENTED);
    }
    kCHECK(GoSystem_ForEach(system, GoSystem_AutoSetMain, kTRUE));
    return kOK;
}

/* Whether any setting changed since the system last refreshed or started. */
kBool GoSystem_HasChanges(kObject system)
{
    return kObj_Is(system, &xxGoSystem_type) && GoProp_ChangeCount() != ((GoSystemObject*)system)->changesSeen;
}

kStatus GoSystem_LockState(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    ((GoSystemObject*)system)->lockCount++;
    return kOK;
}

kStatus GoSystem_UnlockState(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    GoSystemObject* object = system;
    if (object->lockCount == 0)
    {
        return kFAIL(kERROR_STATE);
    }
    object->lockCount--;
    return kOK;
}

k32u GoSystem_ProtocolVersion(void)
{
    return GO_PROTOCOL_VERSION;
}

k32u GoSystem_SdkVersion(void)
{
    return GO_SDK_VERSION;
}

kStatus GoSystem_EnableData(kObject system, k8s enable)
{
    return GoSetS64(system, "DataEnabled", enable != 0, __func__);
}

kStatus GoSystem_ClearData(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    if (GoData_OnClear)
    {
        GoData_OnClear(system);
    }
    return kOK;
}

/* Health counters are not kept; clearing them has nothing to do but check the system. */
kStatus GoSystem_ClearHealth(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    return kOK;
}
