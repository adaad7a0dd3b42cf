/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: accelerators
 * and the accelerator manager. An accelerator takes over one sensor of a system: while attached, the sensor
 * reports itself accelerated (its AccelState and AccelOpMode); the attachment changes only while the
 * accelerator is stopped, and a running accelerator always has its sensor. The manager, started over a
 * system, lists the system's sensors with their acceleration and decelerates them. */
#include "GoSensor.h"

/* Values shared with the wrappers' GoSensorAccelState and GoDiscoveryOpMode. */
#define GO_ACCEL_STATE_ACCELERATED 2
#define GO_ACCEL_OPMODE_ACCELERATOR 3

kDeclareType(kArrayList);

/* From the platform library's kArrayList. */
kType kArrayList_ItemType(kObject list);
kStatus kArrayList_Add(kObject list, const void* item);

/* The native layouts of GoAcceleratorMgrSensorInfo and its parts. */
typedef struct GoAccelPorts
{
    k16u control;
    k16u upgrade;
    k16u health;
    k16u privateData;
    k16u publicData;
    k16u web;
} GoAccelPorts;

typedef struct GoAccelIpAddress
{
    k32s version;
    k8u address[16];
} GoAccelIpAddress;

typedef struct GoAccelSensorInfo
{
    k32u sensorId;
    k32s status;
    GoAccelPorts paramPorts;
    GoAccelIpAddress platformIpAddress;
    GoAccelPorts backupPorts;
    kBool useDhcp;
    GoAccelIpAddress address;
    GoAccelIpAddress mask;
    GoAccelIpAddress gateway;
} GoAccelSensorInfo;

_Static_assert(sizeof(GoAccelSensorInfo) == 116, "GoAcceleratorMgrSensorInfo layout");

typedef struct GoAcceleratorObject
{
    GoObject base;
    GoSensorObject* sensor;    /* the attached sensor, with one reference */
    kBool running;
} GoAcceleratorObject;

/* Kept with each sensor: the accelerator it is attached to. */
typedef struct GoAccelLink
{
    GoAcceleratorObject* accelerator;
} GoAccelLink;

typedef struct GoAcceleratorMgrObject
{
    GoObject base;
    GoSystemObject* system;    /* with one reference */
    kBool started;
} GoAcceleratorMgrObject;

static GoAccelLink* GoAccel_Link(void* sensor)
{
    return GoObj_Ext(sensor, "Accelerator", sizeof(GoAccelLink), NULL);
}

/* Stops the accelerator and gives its sensor back to itself (under the lock). */
static void GoAccelerator_Unlink(GoAcceleratorObject* accelerator)
{
    GoSensorObject* sensor = accelerator->sensor;
    accelerator->running = kFALSE;
    if (!sensor)
    {
        return;
    }
    GoAccel_Link(sensor)->accelerator = NULL;
    GoProp_Clear(sensor, "AccelState");
    GoProp_Clear(sensor, "AccelOpMode");
    accelerator->sensor = NULL;
    kObject_Destroy(sensor);
}

static void GoAccelerator_ReleaseMore(void* object)
{
    GoLock();
    GoAccelerator_Unlink(object);
    GoUnlock();
}

kStatus GoAccelerator_Construct(kObject* accelerator, kAlloc allocator)
{
    if (!accelerator)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    *accelerator = GoObj_New(&xxGoAccelerator_type, sizeof(GoAcceleratorObject), NULL, GoAccelerator_ReleaseMore);
    return *accelerator ? kOK : kFAIL(kERROR_MEMORY);
}

kStatus GoAccelerator_Attach(kObject self, void* sensor)
{
    kCHECK_OBJ(self, &xxGoAccelerator_type);
    kCHECK_OBJ(sensor, &xxGoSensor_type);
    GoAcceleratorObject* accelerator = self;
    kStatus status = kOK;
    GoLock();
    GoAccelLink* link = GoAccel_Link(sensor);
    if (!link)
    {
        status = kERROR_MEMORY;
    }
    else if (accelerator->sensor != sensor)
    {
        /* Not while running, nor over another sensor, nor a sensor that another accelerator has. */
        if (accelerator->running || accelerator->sensor || link->accelerator)
        {
            status = kERROR_STATE;
        }
        else
        {
            kObject_Share(sensor);
            accelerator->sensor = sensor;
            link->accelerator = accelerator;
            GoProp_SetS64(sensor, "AccelState", GO_ACCEL_STATE_ACCELERATED);
            GoProp_SetS64(sensor, "AccelOpMode", GO_ACCEL_OPMODE_ACCELERATOR);
        }
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}

kStatus GoAccelerator_Detach(kObject self, void* sensor)
{
    kCHECK_OBJ(self, &xxGoAccelerator_type);
    kCHECK_OBJ(sensor, &xxGoSensor_type);
    GoAcceleratorObject* accelerator = self;
    kStatus status = kOK;
    GoLock();
    if (accelerator->sensor != sensor)
    {
        status = kERROR_NOT_FOUND;
    }
    else if (accelerator->running)
    {
        status = kERROR_STATE;
    }
    else
    {
        GoAccelerator_Unlink(accelerator);
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}

kStatus GoAccelerator_Start(kObject self)
{
    kCHECK_OBJ(self, &xxGoAccelerator_type);
    GoAcceleratorObject* accelerator = self;
    GoLock();
    kBool hasSensor = accelerator->sensor != NULL;
    accelerator->running = hasSensor;
    GoUnlock();
    return hasSensor ? kOK : kFAIL(kERROR_STATE);
}

kStatus GoAccelerator_Stop(kObject self)
{
    kCHECK_OBJ(self, &xxGoAccelerator_type);
    GoLock();
    ((GoAcceleratorObject*)self)->running = kFALSE;
    GoUnlock();
    return kOK;
}

kBool GoAccelerator_IsRunning(kObject self)
{
    return kObj_Is(self, &xxGoAccelerator_type) && ((GoAcceleratorObject*)self)->running;
}

kBool GoAccelerator_IsAttached(kObject self, void* sensor)
{
    return kObj_Is(self, &xxGoAccelerator_type) && sensor && ((GoAcceleratorObject*)self)->sensor == sensor;
}

void* GoAccelerator_Sensor(kObject self)
{
    return kObj_Is(self, &xxGoAccelerator_type) ? ((GoAcceleratorObject*)self)->sensor : NULL;
}

static void GoAcceleratorMgr_ReleaseMore(void* object)
{
    GoAcceleratorMgrObject* manager = object;
    if (manager->system)
    {
        kObject_Destroy(manager->system);
    }
}

kStatus GoAcceleratorMgr_Construct(kObject* manager, kAlloc allocator)
{
    if (!manager)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    *manager = GoObj_New(&xxGoAcceleratorMgr_type, sizeof(GoAcceleratorMgrObject), NULL, GoAcceleratorMgr_ReleaseMore);
    return *manager ? kOK : kFAIL(kERROR_MEMORY);
}

kStatus GoAcceleratorMgr_SetSystem(kObject self, void* system)
{
    kCHECK_OBJ(self, &xxGoAcceleratorMgr_type);
    kCHECK_OBJ(system, &xxGoSystem_type);
    GoAcceleratorMgrObject* manager = self;
    GoLock();
    kObject_Share(system);
    if (manager->system)
    {
        kObject_Destroy(manager->system);
    }
    manager->system = system;
    GoUnlock();
    return kOK;
}

kStatus GoAcceleratorMgr_Start(kObject self)
{
    kCHECK_OBJ(self, &xxGoAcceleratorMgr_type);
    GoAcceleratorMgrObject* manager = self;
    GoLock();
    manager->started = manager->system != NULL;
    kBool started = manager->started;
    GoUnlock();
    return started ? kOK : kFAIL(kERROR_STATE);
}

/* Keeps the range of ports for the sensors it accelerates, as stored settings. */
kStatus GoAcceleratorMgr_SetPortRange(kObject self, k16u startPort, k16u endPort)
{
    kCHECK_OBJ(self, &xxGoAcceleratorMgr_type);
    if (startPort == 0 || endPort < startPort)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(GoSetS64(self, "PortRangeStart", startPort, __func__));
    kCHECK(GoSetS64(self, "PortRangeEnd", endPort, __func__));
    return kOK;
}

/* The started manager's system sensors, or NULL. */
static GoList* GoAcceleratorMgr_Sensors(kObject self)
{
    GoAcceleratorMgrObject* manager = kObj_Is(self, &xxGoAcceleratorMgr_type) ? self : NULL;
    return manager && manager->started ? GoSystem_Sensors(manager->system) : NULL;
}

k64u GoAcceleratorMgr_AccelSensorCount(kObject self)
{
    k64u count = 0;
    GoLock();
    GoList* sensors = GoAcceleratorMgr_Sensors(self);
    for (kSize i = 0; sensors && i < sensors->count; i++)
    {
        GoAccelLink* link = GoAccel_Link(sensors->items[i]);
        count += link && link->accelerator;
    }
    GoUnlock();
    return count;
}

static k16u GoAccel_Port(void* object, const char* name)
{
    return (k16u)GoProp_S64(object, name, 0);
}

/* Adds an item per sensor of the system: its acceleration state and, for an accelerated sensor, the
 * ports its accelerator serves and the sensor's own ports (its backup). */
kStatus GoAcceleratorMgr_ListSensors(kObject self, void* list)
{
    kCHECK_OBJ(self, &xxGoAcceleratorMgr_type);
    kCHECK_OBJ(list, &xxkArrayList_type);
    if (kArrayList_ItemType(list) != &xxGoAcceleratorMgrSensorInfo_type)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kStatus status = kOK;
    GoLock();
    GoList* sensors = GoAcceleratorMgr_Sensors(self);
    if (!sensors)
    {
        status = kERROR_STATE;
    }
    for (kSize i = 0; sensors && i < sensors->count && status == kOK; i++)
    {
        GoSensorObject* sensor = sensors->items[i];
        GoAccelLink* link = GoAccel_Link(sensor);
        GoAccelSensorInfo info = { 0 };
        info.sensorId = sensor->id;
        info.status = (k32s)GoProp_S64(sensor, "AccelState", 0);
        if (link && link->accelerator)
        {
            GoAcceleratorObject* accelerator = link->accelerator;
            info.paramPorts = (GoAccelPorts){ GoAccel_Port(accelerator, "ControlPort"), GoAccel_Port(accelerator, "UpgradePort"),
                GoAccel_Port(accelerator, "HealthPort"), GoAccel_Port(accelerator, "PrivateDataPort"),
                GoAccel_Port(accelerator, "PublicDataPort"), GoAccel_Port(accelerator, "WebPort") };
            info.backupPorts = (GoAccelPorts){ GoAccel_Port(sensor, "ControlPort"), GoAccel_Port(sensor, "UpgradePort"),
                GoAccel_Port(sensor, "HealthPort"), 0, GoAccel_Port(sensor, "DataPort"), 0 };
        }
        status = kArrayList_Add(list, &info);
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}

/* Gives the sensor of that id back to itself: its accelerator stops and lets it go. */
kStatus GoAcceleratorMgr_Decelerate(kObject self, k32u sensorId)
{
    kCHECK_OBJ(self, &xxGoAcceleratorMgr_type);
    kStatus status = kERROR_NOT_FOUND;
    GoLock();
    GoList* sensors = GoAcceleratorMgr_Sensors(self);
    if (!sensors)
    {
        status = kERROR_STATE;
    }
    for (kSize i = 0; sensors && i < sensors->count && status == kERROR_NOT_FOUND; i++)
    {
        GoSensorObject* sensor = sensors->items[i];
        if (sensor->id == sensorId)
        {
            GoAccelLink* link = GoAccel_Link(sensor);
            status = link && link->accelerator ? kOK : kERROR_STATE;
            if (status == kOK)
            {
                GoAccelerator_Unlink(link->accelerator);
            }
        }
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}
