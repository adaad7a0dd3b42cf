/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: buddies (a
 * main sensor takes other sensors of its system as buddies, which then have the buddy role) and the
 * information a sensor gives about its buddies and the other sensors it sees (GoSensorInfo). */
#include "GoSensor.h"
#include <stdio.h>
#include <time.h>

/* Values shared with the wrappers' GoBuddyState. */
#define GO_BUDDY_OK 0
#define GO_BUDDY_ERROR 1
#define GO_BUDDY_ALREADY_BUDDIED 2
#define GO_BUDDY_VERSION_MISMATCH 3
#define GO_BUDDY_MODEL_MISMATCH 4

k32u GoSensor_FirmwareVersion(kObject sensor);
k32s GoSensor_Family(kObject sensor);
k32s GoSensor_Role(kObject sensor);
k32s GoSensor_State(kObject sensor);

/* A sensor's buddies (by id) and, for a buddy, the id of its main sensor. */
typedef struct GoBuddies
{
    k32u mainId;
    k32u ids[16];
    kSize count;
} GoBuddies;

/* What a sensor (the asker) tells about another sensor (the subject); made once per pair, as a child
 * of the asker, and read live from the subject. */
typedef struct GoSensorInfoObject
{
    GoObject base;
    GoSensorObject* asker;
    GoSensorObject* subject;
} GoSensorInfoObject;

static GoBuddies* GoBuddies_Of(kObject sensor)
{
    return GoObj_Ext(sensor, "Buddies", sizeof(GoBuddies), NULL);
}

static GoSensorObject* GoBuddies_Find(GoSensorObject* sensor, k32u id)
{
    GoList* sensors = GoSystem_Sensors(sensor->system);
    for (kSize i = 0; i < sensors->count; i++)
    {
        if (((GoSensorObject*)sensors->items[i])->id == id)
        {
            return sensors->items[i];
        }
    }
    return NULL;
}

/* Whether the subject can become the asker's buddy. */
static k32s GoBuddies_State(GoSensorObject* asker, GoSensorObject* subject)
{
    GoBuddies* subjectBuddies = GoBuddies_Of(subject);
    if (subject == asker || subject->system != asker->system || GoBuddies_Of(asker)->mainId != 0)
    {
        return GO_BUDDY_ERROR;
    }
    if (subjectBuddies->mainId != 0 || subjectBuddies->count > 0)
    {
        return GO_BUDDY_ALREADY_BUDDIED;
    }
    if ((GoSensor_FirmwareVersion(subject) >> 16) != (GoSensor_FirmwareVersion(asker) >> 16))
    {
        return GO_BUDDY_VERSION_MISMATCH;
    }
    return GoSensor_Family(subject) == GoSensor_Family(asker) ? GO_BUDDY_OK : GO_BUDDY_MODEL_MISMATCH;
}

static kObject GoBuddies_Info(GoSensorObject* asker, GoSensorObject* subject)
{
    if (!subject)
    {
        return NULL;
    }
    char name[32];
    snprintf(name, sizeof(name), "Info.%u", (unsigned)subject->id);
    GoSensorInfoObject* info = GoObj_Child(asker, name, &xxGoSensorInfo_type, sizeof(GoSensorInfoObject));
    if (info)
    {
        info->asker = asker;
        info->subject = subject;
    }
    return info;
}

kStatus GoSensor_AddBuddy(kObject sensor, kObject buddy)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (!kObj_Is(buddy, &xxGoSensor_type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    GoBuddies* buddies = GoBuddies_Of(sensor);
    k32s state = GoBuddies_State(sensor, buddy);
    kStatus status = state == GO_BUDDY_OK ? kOK : state == GO_BUDDY_ERROR ? kERROR_PARAMETER
                   : state == GO_BUDDY_ALREADY_BUDDIED ? kERROR_ALREADY_EXISTS : kERROR_STATE;
    if (status == kOK && buddies->count == sizeof(buddies->ids) / sizeof(buddies->ids[0]))
    {
        status = kERROR_MEMORY;
    }
    if (status == kOK)
    {
        buddies->ids[buddies->count++] = ((GoSensorObject*)buddy)->id;
        GoBuddies_Of(buddy)->mainId = ((GoSensorObject*)sensor)->id;
        status = GoProp_SetS64(buddy, "Role", GO_ROLE_BUDDY);
    }
    GoUnlock();
    kCHECK(status);
    return kOK;
}

/* The stand-in takes a buddy at once, so the blocking form returns when the buddy is in place too. */
kStatus GoSensor_AddBuddyBlocking(kObject sensor, kObject buddy)
{
    kCHECK(GoSensor_AddBuddy(sensor, buddy));
    return kOK;
}

kStatus GoSensor_RemoveBuddy(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoLock();
    GoBuddies* buddies = GoBuddies_Of(sensor);
    for (kSize i = 0; i < buddies->count; i++)
    {
        GoSensorObject* buddy = GoBuddies_Find(sensor, buddies->ids[i]);
        if (buddy)
        {
            GoBuddies_Of(buddy)->mainId = 0;
            GoProp_SetS64(buddy, "Role", GO_ROLE_MAIN);
        }
    }
    buddies->count = 0;
    GoUnlock();
    return kOK;
}

k64u GoSensor_BuddiesCount(kObject sensor)
{
    if (!kObj_Is(sensor, &xxGoSensor_type))
    {
        return 0;
    }
    GoLock();
    k64u count = GoBuddies_Of(sensor)->count;
    GoUnlock();
    return count;
}

kBool GoSensor_HasBuddies(kObject sensor)
{
    return GoSensor_BuddiesCount(sensor) > 0;
}

kBool GoSensor_HasBuddy(kObject sensor)
{
    return GoSensor_BuddiesCount(sensor) > 0;
}

/* The first buddy's id; 0 without a buddy. */
k32u GoSensor_BuddyId(kObject sensor)
{
    if (!GoSensor_HasBuddy(sensor))
    {
        return 0;
    }
    GoLock();
    k32u id = GoBuddies_Of(sensor)->ids[0];
    GoUnlock();
    return id;
}

kObject GoSensor_BuddiesAt(kObject sensor, k32u index)
{
    if (!kObj_Is(sensor, &xxGoSensor_type))
    {
        return NULL;
    }
    GoLock();
    GoBuddies* buddies = GoBuddies_Of(sensor);
    kObject info = index < buddies->count ? GoBuddies_Info(sensor, GoBuddies_Find(sensor, buddies->ids[index])) : NULL;
    GoUnlock();
    return info;
}

/* Waits (timeout in microseconds) until every buddy is online. */
kStatus GoSensor_WaitForBuddies(kObject sensor, k64u timeout)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    struct timespec start, now, pause = { 0, 1000000 };
    clock_gettime(CLOCK_MONOTONIC, &start);
    for (;;)
    {
        kBool ready = kTRUE;
        GoLock();
        GoBuddies* buddies = GoBuddies_Of(sensor);
        for (kSize i = 0; i < buddies->count; i++)
        {
            GoSensorObject* buddy = GoBuddies_Find(sensor, buddies->ids[i]);
            ready = ready && buddy && buddy->state != GO_STATE_OFFLINE && buddy->state != GO_STATE_RESETTING;
        }
        GoUnlock();
        if (ready)
        {
            return kOK;
        }
        clock_gettime(CLOCK_MONOTONIC, &now);
        k64u elapsed = (k64u)(now.tv_sec - start.tv_sec) * 1000000 + (k64u)((now.tv_nsec - start.tv_nsec) / 1000);
        if (elapsed >= timeout)
        {
            return kFAIL(kERROR_TIMEOUT);
        }
        nanosleep(&pause, NULL);
    }
}

/* The other sensors of the system, as the sensor sees them. */
k64u GoSensor_RemoteInfoCount(kObject sensor)
{
    return kObj_Is(sensor, &xxGoSensor_type) ? GoSystem_Sensors(((GoSensorObject*)sensor)->system)->count - 1 : 0;
}

kObject GoSensor_RemoteInfoAt(kObject sensor, k64u index)
{
    if (!kObj_Is(sensor, &xxGoSensor_type))
    {
        return NULL;
    }
    GoLock();
    GoList* sensors = GoSystem_Sensors(((GoSensorObject*)sensor)->system);
    kObject info = NULL;
    for (kSize i = 0, seen = 0; i < sensors->count && !info; i++)
    {
        if (sensors->items[i] != sensor && seen++ == index)
        {
            info = GoBuddies_Info(sensor, sensors->items[i]);
        }
    }
    GoUnlock();
    return info;
}

static GoSensorInfoObject* GoSensorInfo_Of(kObject info)
{
    return kObj_Is(info, &xxGoSensorInfo_type) ? info : NULL;
}

k32u GoSensorInfo_Id(kObject info)
{
    return GoSensorInfo_Of(info) ? GoSensorInfo_Of(info)->subject->id : 0;
}

k32u GoSensorInfo_Firmware(kObject info)
{
    return GoSensorInfo_Of(info) ? GoSensor_FirmwareVersion(GoSensorInfo_Of(info)->subject) : 0;
}

k32s GoSensorInfo_Role(kObject info)
{
    return GoSensorInfo_Of(info) ? GoSensor_Role(GoSensorInfo_Of(info)->subject) : GO_ROLE_MAIN;
}

k32s GoSensorInfo_State(kObject info)
{
    return GoSensorInfo_Of(info) ? GoSensor_State(GoSensorInfo_Of(info)->subject) : GO_STATE_OFFLINE;
}

kBool GoSensorInfo_HasBuddy(kObject info)
{
    return GoSensorInfo_Of(info) && GoSensor_HasBuddy(GoSensorInfo_Of(info)->subject);
}

k32u GoSensorInfo_BuddyId(kObject info)
{
    return GoSensorInfo_Of(info) ? GoSensor_BuddyId(GoSensorInfo_Of(info)->subject) : 0;
}

/* Whether the sensor could become the asking sensor's buddy. */
k32s GoSensorInfo_BuddyableStatus(kObject info)
{
    GoSensorInfoObject* object = GoSensorInfo_Of(info);
    if (!object)
    {
        return GO_BUDDY_ERROR;
    }
    GoLock();
    k32s state = GoBuddies_State(object->asker, object->subject);
    GoUnlock();
    return state;
}

/* The id of the sensor's main sensor; 0 for a sensor that is no buddy. */
k32u GoSensorInfo_MainId(kObject info)
{
    if (!GoSensorInfo_Of(info))
    {
        return 0;
    }
    GoLock();
    k32u id = GoBuddies_Of(GoSensorInfo_Of(info)->subject)->mainId;
    GoUnlock();
    return id;
}
