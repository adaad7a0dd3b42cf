/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the system
 * and sensor objects that the other stand-in files share. */
#ifndef GO_SENSOR_H
#define GO_SENSOR_H

#include "GoCore.h"

/* Values shared with the wrappers' enum-like structs (GoState, GoRole, GoUser, GoFamily, GoMode). */
#define GO_STATE_OFFLINE 0
#define GO_STATE_ONLINE 1
#define GO_STATE_RESETTING 2
#define GO_STATE_INCOMPATIBLE 3
#define GO_STATE_INCONSISTENT 4
#define GO_STATE_UNRESPONSIVE 5
#define GO_STATE_CANCELLED 6
#define GO_STATE_INCOMPLETE 7
#define GO_STATE_BUSY 8
#define GO_STATE_READY 9
#define GO_STATE_RUNNING 10

#define GO_ROLE_MAIN 0
#define GO_ROLE_BUDDY 1

#define GO_USER_NONE 0
#define GO_USER_ADMIN 1
#define GO_USER_TECH 2

#define GO_FAMILY_LINE_PROFILE 1
#define GO_MODE_PROFILE 2

/* A packed version: major, minor, release and build, one byte each from the highest. */
#define GO_VERSION(MAJOR, MINOR, RELEASE, BUILD) (((k32u)(MAJOR) << 24) | ((k32u)(MINOR) << 16) | ((k32u)(RELEASE) << 8) | (k32u)(BUILD))
#define GO_SDK_VERSION GO_VERSION(1, 0, 0, 0)
#define GO_PROTOCOL_VERSION GO_VERSION(1, 0, 0, 0)

typedef struct GoSystemObject GoSystemObject;

typedef struct GoSensorObject
{
    GoObject base;
    GoSystemObject* system;
    k32u id;
    k32s state;
    k32s user;                 /* logged-in user */
    kChar passwords[3][64];    /* per user */
    k64u frameIndex;           /* frames produced since the sensor started */
    k64s encoder;              /* encoder value, counting from ResetEncoder */
} GoSensorObject;

struct GoSystemObject
{
    GoObject base;
    k32s lockCount;
    k64u changesSeen;          /* change count when the system last applied its configuration */
};


/* The system's sensors, in the order found. */
GoList* GoSystem_Sensors(GoSystemObject* system);
/* Whether the sensor is connected; otherwise logs a failure of the function and returns kERROR_STATE. */
kStatus GoSensor_CheckConnected(void* sensor, const char* function);
kBool GoSensor_IsConnected(kObject sensor);
kStatus GoSensor_Connect(kObject sensor);
kStatus GoSensor_Disconnect(kObject sensor);
kStatus GoSensor_Start(kObject sensor);
kStatus GoSensor_Stop(kObject sensor);
kStatus GoSensor_Reset(kObject sensor, kBool wait);
kStatus GoSensor_Cancel(kObject sensor);

/* Hooks that other stand-in files provide, where they are present. */
/* A Trigger or Snapshot of a running sensor: produce one data set. */
void GoData_OnFrame(GoSensorObject* sensor, kBool snapshot) __attribute__((weak));
/* The system's received data is dropped (ClearData). */
void GoData_OnClear(GoSystemObject* system) __attribute__((weak));
/* A sensor's connection was lost (connected 0) or came back (connected 1). */
void GoHeartbeat_OnConnection(GoSensorObject* sensor, kBool connected) __attribute__((weak));
/* Alignment and exposure auto-set, run for the system's Start... calls. */
kStatus GoSensor_Align(kObject sensor) __attribute__((weak));
kStatus GoSensor_ExposureAutoSet(kObject sensor, k32s role) __attribute__((weak));

#endif
