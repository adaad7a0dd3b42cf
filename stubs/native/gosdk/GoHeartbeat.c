/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * heartbeat. While the heartbeat is enabled, a lost connection (Disconnect) calls the registered disconnect
 * handler, and the connection coming back (Connect) calls the reconnect handler. */
#include "GoSensor.h"

/* Handler form of the wrappers' heartbeat callbacks: receiver, sensor. */
typedef void (*GoHeartbeatFx)(void* receiver, void* sensor);

typedef struct GoHeartbeat
{
    GoHeartbeatFx disconnect;
    void* disconnectReceiver;
    GoHeartbeatFx reconnect;
    void* reconnectReceiver;
    kBool lost;              /* the connection was lost and has not come back */
} GoHeartbeat;

static GoHeartbeat* GoHeartbeat_Of(kObject sensor)
{
    return GoObj_Ext(sensor, "Heartbeat", sizeof(GoHeartbeat), NULL);
}

kStatus GoSensor_SetHeartbeatDisconnectHandler(kObject sensor, k64s function, k64s receiver)
{
    kCHECK_OBJ(sensor, &xxGoSensor_type);
    GoLock();
    GoHeartbeat_Of(sensor)->disconnect = (GoHeartbeatFx)(intptr_t)function;
    GoHeartbeat_Of(sensor)->disconnectReceiver = (void*)(intptr_t)receiver;
    GoUnlock();
    return kOK;
}

kStatus GoSensor_SetHeartbeatReconnectHandler(kObject sensor, k64s function, k64s receiver)
{
    kCHECK_OBJ(sensor, &xxGoSensor_type);
    GoLock();
    GoHeartbeat_Of(sensor)->reconnect = (GoHeartbeatFx)(intptr_t)function;
    GoHeartbeat_Of(sensor)->reconnectReceiver = (void*)(intptr_t)receiver;
    GoUnlock();
    return kOK;
}

/* Whether the heartbeat reaches the sensor: it is enabled and the sensor is connected. */
kBool GoSensor_HeartbeatConnected(kObject sensor)
{
    return GoProp_S64(sensor, "HeartbeatEnabled", kFALSE) && GoSensor_IsConnected(sensor);
}

void GoHeartbeat_OnConnection(GoSensorObject* sensor, kBool connected)
{
    GoHeartbeatFx handler = NULL;
    void* receiver = NULL;
    GoLock();
    GoHeartbeat* heartbeat = GoHeartbeat_Of(sensor);
    if (GoProp_S64(sensor, "HeartbeatEnabled", kFALSE) && connected == heartbeat->lost)
    {
        /* A loss while the heartbeat runs; a comeback only after a loss. */
        heartbeat->lost = !connected;
        handler = connected ? heartbeat->reconnect : heartbeat->disconnect;
        receiver = connected ? heartbeat->reconnectReceiver : heartbeat->disconnectReceiver;
    }
    else if (connected)
    {
        heartbeat->lost = kFALSE;
    }
    GoUnlock();
    if (handler)
    {
        handler(receiver, sensor);
    }
}
