/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * connection, users, identity and state, which Connect, Disconnect, Start, Stop, Reset and Cancel move, and
 * its run-time commands, and the sensor placement (transform) per role. */
#include "GoSensor.h"
#include <stdio.h>
#include <string.h>

GO_INIT(GoSensor)
{
    GoProp_SetS64(object, "ControlPort", 3500);
    GoProp_SetS64(object, "DataPort", 3501);
    GoProp_SetS64(object, "HealthPort", 3502);
    GoProp_SetS64(object, "UpgradePort", 3503);
    GoProp_SetS64(object, "FirmwareVersion", GO_VERSION(1, 0, 0, 0));
    GoProp_SetS64(object, "ProtocolVersion", GO_PROTOCOL_VERSION);
}

static GoSensorObject* GoSensor_Of(kObject sensor)
{
    return kObj_Is(sensor, &xxGoSensor_type) ? sensor : NULL;
}

kBool GoSensor_IsConnected(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    return object && object->state != GO_STATE_OFFLINE && object->state != GO_STATE_ONLINE && object->state != GO_STATE_RESETTING;
}

kStatus GoSensor_CheckConnected(void* sensor, const char* function)
{
    if (!GoSensor_Of(sensor))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    return GoSensor_IsConnected(sensor) ? kOK : kFail(function, kERROR_STATE);
}

/* The sensor's protocol must have the system's major version. */
kBool GoSensor_IsCompatible(kObject sensor)
{
    return GoSensor_Of(sensor) && (GoProp_S64(sensor, "ProtocolVersion", 0) >> 24) == (GO_PROTOCOL_VERSION >> 24);
}

kBool GoSensor_IsResponsive(kObject sensor)
{
    return GoSensor_IsConnected(sensor);
}

kStatus GoSensor_Connect(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    if (!object)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (GoSensor_IsConnected(sensor))
    {
        return kOK;
    }
    if (!GoSensor_IsCompatible(sensor))
    {
        object->state = GO_STATE_INCOMPATIBLE;
        return kFAIL(kERROR_STATE);
    }
    object->state = GO_STATE_READY;
    object->user = GO_USER_NONE;
    if (GoHeartbeat_OnConnection)
    {
        GoHeartbeat_OnConnection(object, kTRUE);
    }
    return kOK;
}

kStatus GoSensor_Disconnect(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    if (!object)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kBool wasConnected = GoSensor_IsConnected(sensor);
    object->state = GO_STATE_ONLINE;
    object->user = GO_USER_NONE;
    if (wasConnected && GoHeartbeat_OnConnection)
    {
        GoHeartbeat_OnConnection(object, kFALSE);
    }
    return kOK;
}

kStatus GoSensor_Refresh(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    if (!object)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    /* A sensor that finished resetting can be found again. */
    if (object->state == GO_STATE_RESETTING)
    {
        object->state = GO_STATE_ONLINE;
    }
    return kOK;
}

kStatus GoSensor_Flush(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    return kOK;
}

kStatus GoSensor_LogIn(kObject sensor, k32s user, const kChar* password)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoSensorObject* object = sensor;
    if (user != GO_USER_ADMIN && user != GO_USER_TECH)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (strcmp(object->passwords[user], password ? password : "") != 0)
    {
        return kFAIL(kERROR_PERMISSION);
    }
    object->user = user;
    return kOK;
}

kStatus GoSensor_ConnectAndLogin(kObject sensor, k32s user, const kChar* password)
{
    kCHECK(GoSensor_Connect(sensor));
    kCHECK(GoSensor_LogIn(sensor, user, password));
    return kOK;
}

/* The administrator may change any user's password; another user only its own. */
kStatus GoSensor_ChangePassword(kObject sensor, k32s user, const kChar* password)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoSensorObject* object = sensor;
    if (user != GO_USER_ADMIN && user != GO_USER_TECH)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (object->user != GO_USER_ADMIN && object->user != user)
    {
        return kFAIL(kERROR_PERMISSION);
    }
    if (strlen(password ? password : "") >= sizeof(object->passwords[user]))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    strcpy(object->passwords[user], password ? password : "");
    return kOK;
}

kStatus GoSensor_SetSecurityLevel(kObject sensor, k32u security)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (((GoSensorObject*)sensor)->user != GO_USER_ADMIN)
    {
        return kFAIL(kERROR_PERMISSION);
    }
    return GoSetS64(sensor, "SecurityLevel", security, __func__);
}

k32u GoSensor_Id(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    return object ? object->id : 0;
}

k32s GoSensor_State(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    return object ? object->state : GO_STATE_OFFLINE;
}

k32s GoSensor_User(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    return object ? object->user : GO_USER_NONE;
}

k32s GoSensor_Role(kObject sensor)
{
    return (k32s)GoProp_S64(sensor, "Role", GO_ROLE_MAIN);
}

k32s GoSensor_Family(kObject sensor)
{
    return (k32s)GoProp_S64(sensor, "Family", GO_FAMILY_LINE_PROFILE);
}

k32s GoSensor_ScanMode(kObject sensor)
{
    return (k32s)GoProp_S64(sensor, "ScanMode", GO_MODE_PROFILE);
}

k32u GoSensor_FirmwareVersion(kObject sensor)
{
    return (k32u)GoProp_S64(sensor, "FirmwareVersion", 0);
}

k32u GoSensor_ProtocolVersion(kObject sensor)
{
    return (k32u)GoProp_S64(sensor, "ProtocolVersion", 0);
}

/* Without an accelerator the sensor runs on its own: state and mode 0. */
k32s GoSensor_AccelState(kObject sensor)
{
    return (k32s)GoProp_S64(sensor, "AccelState", 0);
}

k32s GoSensor_AccelOpMode(kObject sensor)
{
    return (k32s)GoProp_S64(sensor, "AccelOpMode", 0);
}

kBool GoSensor_CanStart(kObject sensor)
{
    GoSensorObject* object = GoSensor_Of(sensor);
    return object && (object->state == GO_STATE_READY || object->state == GO_STATE_CANCELLED);
}

kStatus GoSensor_Start(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoSensorObject* object = sensor;
    if (object->state == GO_STATE_RUNNING)
    {
        return kOK;
    }
    if (!GoSensor_CanStart(sensor))
    {
        return kFAIL(kERROR_STATE);
    }
    object->state = GO_STATE_RUNNING;
    object->frameIndex = 0;
    return kOK;
}

kStatus GoSensor_ScheduledStart(kObject sensor, k64s value)
{
    kCHECK(GoSetS64(sensor, "ScheduledStartValue", value, __func__));
    kCHECK(GoSensor_Start(sensor));
    return kOK;
}

kStatus GoSensor_Stop(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoSensorObject* object = sensor;
    if (object->state == GO_STATE_RUNNING)
    {
        object->state = GO_STATE_READY;
    }
    return kOK;
}

/* Stops what the sensor is doing; a running sensor ends as cancelled. */
kStatus GoSensor_Cancel(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoSensorObject* object = sensor;
    if (object->state == GO_STATE_RUNNING || object->state == GO_STATE_BUSY)
    {
        object->state = GO_STATE_CANCELLED;
    }
    return kOK;
}

/* The sensor restarts and drops its connection; with wait, it is found again before the call returns. */
kStatus GoSensor_Reset(kObject sensor, kBool wait)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoSensorObject* object = sensor;
    kCHECK(GoSensor_Disconnect(sensor));
    object->state = wait ? GO_STATE_ONLINE : GO_STATE_RESETTING;
    return kOK;
}

kStatus GoSensor_Shutdown(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    kCHECK(GoSensor_Disconnect(sensor));
    ((GoSensorObject*)sensor)->state = GO_STATE_OFFLINE;
    return kOK;
}

static kStatus GoSensor_Frame(kObject sensor, kBool snapshot, const char* function)
{
    kCHECK(GoSensor_CheckConnected(sensor, function));
    GoSensorObject* object = sensor;
    if (object->state != GO_STATE_RUNNING)
    {
        return kFail(function, kERROR_STATE);
    }
    GoLock();
    if (GoData_OnFrame)
    {
        GoData_OnFrame(object, snapshot);
    }
    object->frameIndex++;
    GoUnlock();
    return kOK;
}

kStatus GoSensor_Trigger(kObject sensor)
{
    return GoSensor_Frame(sensor, kFALSE, __func__);
}

kStatus GoSensor_Snapshot(kObject sensor)
{
    return GoSensor_Frame(sensor, kTRUE, __func__);
}

kStatus GoSensor_ResetEncoder(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    ((GoSensorObject*)sensor)->encoder = 0;
    return kOK;
}

kStatus GoSensor_EnableData(kObject sensor, k8u enable)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    return GoSetS64(sensor, "DataEnabled", enable != 0, __func__);
}

/* The last value emitted on each output, kept as the output's own setting. */
kStatus GoSensor_EmitDigital(kObject sensor, k16u index, k64s target, k8u value)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    char name[64];
    snprintf(name, sizeof(name), "Digital.%u", (unsigned)index);
    kCHECK(GoSetS64(sensor, name, value, __func__));
    snprintf(name, sizeof(name), "Digital.%u.Target", (unsigned)index);
    return GoSetS64(sensor, name, target, __func__);
}

kStatus GoSensor_EmitAnalog(kObject sensor, k16u index, k64s target, k32s value)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    char name[64];
    snprintf(name, sizeof(name), "Analog.%u", (unsigned)index);
    kCHECK(GoSetS64(sensor, name, value, __func__));
    snprintf(name, sizeof(name), "Analog.%u.Target", (unsigned)index);
    return GoSetS64(sensor, name, target, __func__);
}

kStatus GoSensor_SetLaserState(kObject sensor, k8u value)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (value && GoProp_S64(sensor, "LaserLockedOut", kFALSE))
    {
        return kFAIL(kERROR_STATE);
    }
    return GoSetS64(sensor, "LaserState", value != 0, __func__);
}

kStatus GoSensor_LockOutLaser(kObject sensor, k8u value)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    kCHECK(GoSetS64(sensor, "LaserLockedOut", value != 0, __func__));
    return value ? GoSetS64(sensor, "LaserState", kFALSE, __func__) : kOK;
}

kStatus GoSensor_SetVoltage(kObject sensor, k16u voltage, k64f cableLength)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (cableLength < 0)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(GoSetS64(sensor, "Voltage", voltage, __func__));
    return GoSetF64(sensor, "CableLength", cableLength, __func__);
}

/* The transform keeps an offset and angle per axis for each role (main and buddy). */
static kStatus GoTransform_Set(kObject transform, k32s role, const char* axis, k64f value, const char* function)
{
    if (role != GO_ROLE_MAIN && role != GO_ROLE_BUDDY)
    {
        return kFail(function, kERROR_PARAMETER);
    }
    char name[64];
    snprintf(name, sizeof(name), "%s.%d", axis, (int)role);
    return GoSetF64(transform, name, value, function);
}

static k64f GoTransform_Get(kObject transform, k32s role, const char* axis)
{
    char name[64];
    snprintf(name, sizeof(name), "%s.%d", axis, (int)role);
    return GoProp_F64(transform, name, 0);
}

#define GO_TRANSFORM_AXIS(AXIS) \
    k64f GoTransform_##AXIS(kObject transform, k32s role) { return GoTransform_Get(transform, role, #AXIS); } \
    kStatus GoTransform_Set##AXIS(kObject transform, k32s role, k64f value) { return GoTransform_Set(transform, role, #AXIS, value, __func__); }

GO_TRANSFORM_AXIS(X)
GO_TRANSFORM_AXIS(Y)
GO_TRANSFORM_AXIS(Z)
GO_TRANSFORM_AXIS(XAngle)
GO_TRANSFORM_AXIS(YAngle)
GO_TRANSFORM_AXIS(ZAngle)
