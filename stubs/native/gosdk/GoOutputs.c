/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * outputs. The output object holds a fixed set of outputs per kind (one Ethernet, one serial, two digital,
 * one analog), made once with their types; the Ethernet output keeps its sources per output-source type,
 * its composite sources and events, the serial output its sources, and the option lists come from the
 * values of the wrappers' enum-like structs. */
#include "GoSensor.h"
#include <stdio.h>
#include <stdlib.h>

kDeclareType(k32s);

/* Values shared with the wrappers' enum-like structs (GoOutputSource, GoEventType, GoEthernetProtocol,
 * GoDataSource, GoSelcomFormat). */
#define GO_OUTPUT_SOURCE_VIDEO 1
#define GO_OUTPUT_SOURCE_MEASUREMENT 6
#define GO_OUTPUT_SOURCE_EVENT 7
#define GO_OUTPUT_SOURCE_TRACHEID 8
#define GO_EVENT_TYPE_EXPOSURE_BEGIN 0
#define GO_EVENT_TYPE_EXPOSURE_END 1
#define GO_ETHERNET_PROTOCOL_MODBUS 1
#define GO_ETHERNET_PROTOCOL_ETHERNET_IP 2
#define GO_ETHERNET_PROTOCOL_ASCII 3
#define GO_DATA_SOURCE_TOP 0
#define GO_DATA_SOURCE_LEFT_RIGHT 5
#define GO_SELCOM_FORMAT_STANDARD 0
#define GO_SELCOM_FORMAT_EXTENDED 1
/* The serial protocols of the stand-in sensor (GoSerial.Protocol is a plain number). */
#define GO_SERIAL_PROTOCOL_ASCII 0
#define GO_SERIAL_PROTOCOL_SELCOM 1

/* The outputs a stand-in sensor has of each kind. */
#define GO_ETHERNET_COUNT 1
#define GO_SERIAL_COUNT 1
#define GO_DIGITAL_COUNT 2
#define GO_ANALOG_COUNT 1

GO_INIT(GoEthernet)
{
    char name[32];
    k64f dataSources[GO_DATA_SOURCE_LEFT_RIGHT - GO_DATA_SOURCE_TOP + 1];
    for (int i = 0; i <= GO_DATA_SOURCE_LEFT_RIGHT - GO_DATA_SOURCE_TOP; i++)
    {
        dataSources[i] = GO_DATA_SOURCE_TOP + i;
    }
    /* Data of every kind but measurements and events can be sent from each data source. */
    for (int type = GO_OUTPUT_SOURCE_VIDEO; type <= GO_OUTPUT_SOURCE_TRACHEID; type++)
    {
        if (type != GO_OUTPUT_SOURCE_MEASUREMENT && type != GO_OUTPUT_SOURCE_EVENT)
        {
            snprintf(name, sizeof(name), "Source.%d", type);
            GoOpt_Set(object, name, sizeof(dataSources) / sizeof(dataSources[0]), dataSources);
        }
    }
    const k64f events[] = { GO_EVENT_TYPE_EXPOSURE_BEGIN, GO_EVENT_TYPE_EXPOSURE_END };
    GoOpt_Set(object, "Event", sizeof(events) / sizeof(events[0]), events);
}

GO_INIT(GoSerial)
{
    const k64f protocols[] = { GO_SERIAL_PROTOCOL_ASCII, GO_SERIAL_PROTOCOL_SELCOM };
    const k64f rates[] = { 9600, 19200, 38400, 57600, 115200, 230400, 460800, 921600 };
    const k64f formats[] = { GO_SELCOM_FORMAT_STANDARD, GO_SELCOM_FORMAT_EXTENDED };
    GoOpt_Set(object, "Protocol", sizeof(protocols) / sizeof(protocols[0]), protocols);
    GoOpt_Set(object, "SelcomRate", sizeof(rates) / sizeof(rates[0]), rates);
    GoOpt_Set(object, "SelcomFormat", sizeof(formats) / sizeof(formats[0]), formats);
}

/* The outputs of a kind, by index. */
static kObject GoOutput_At(kObject output, const char* kind, kType type, k64u count, k64u index, const char* function)
{
    char name[32];
    if (!kObj_Is(output, &xxGoOutput_type) || index >= count)
    {
        kFail(function, kERROR_PARAMETER);
        return NULL;
    }
    snprintf(name, sizeof(name), index == 0 ? "%s" : "%s%llu", kind, (unsigned long long)index);
    return GoObj_Child(output, name, type, 0);
}

k32u GoOutput_EthernetCount(kObject self) { return GO_ETHERNET_COUNT; }
k32u GoOutput_SerialCount(kObject self) { return GO_SERIAL_COUNT; }
k32u GoOutput_DigitalCount(kObject self) { return GO_DIGITAL_COUNT; }
k32u GoOutput_AnalogCount(kObject self) { return GO_ANALOG_COUNT; }

kObject GoOutput_EthernetAt(kObject self, k64u index)
{
    return GoOutput_At(self, "Ethernet", &xxGoEthernet_type, GO_ETHERNET_COUNT, index, __func__);
}

kObject GoOutput_SerialAt(kObject self, k64u index)
{
    return GoOutput_At(self, "Serial", &xxGoSerial_type, GO_SERIAL_COUNT, index, __func__);
}

kObject GoOutput_DigitalAt(kObject self, k64u index)
{
    return GoOutput_At(self, "Digital", &xxGoDigital_type, GO_DIGITAL_COUNT, index, __func__);
}

kObject GoOutput_AnalogAt(kObject self, k64u index)
{
    return GoOutput_At(self, "Analog", &xxGoAnalog_type, GO_ANALOG_COUNT, index, __func__);
}

/* A list of items of one or more numbers each, kept in the object's properties: "<key>.Count" and
 * "<key>.<index>.<field>". */
static k64u GoItems_Count(void* object, const char* key)
{
    char name[64];
    snprintf(name, sizeof(name), "%s.Count", key);
    return (k64u)GoProp_S64(object, name, 0);
}

static k64s GoItems_At(void* object, const char* key, k64u index, int field)
{
    char name[64];
    snprintf(name, sizeof(name), "%s.%llu.%d", key, (unsigned long long)index, field);
    return GoProp_S64(object, name, 0);
}

static void GoItems_Set(void* object, const char* key, k64u index, int field, k64s value)
{
    char name[64];
    snprintf(name, sizeof(name), "%s.%llu.%d", key, (unsigned long long)index, field);
    GoProp_SetS64(object, name, value);
}

static kStatus GoItems_Add(void* object, const char* key, const k64s* values, int width, const char* function)
{
    char name[64];
    if (!kObj_Is(object, &xxkObject_type))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    GoLock();
    k64u count = GoItems_Count(object, key);
    for (int field = 0; field < width; field++)
    {
        GoItems_Set(object, key, count, field, values[field]);
    }
    snprintf(name, sizeof(name), "%s.Count", key);
    GoProp_SetS64(object, name, (k64s)(count + 1));
    GoUnlock();
    return kOK;
}

static kStatus GoItems_Remove(void* object, const char* key, k64u index, int width, const char* function)
{
    char name[64];
    if (!kObj_Is(object, &xxkObject_type))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    GoLock();
    k64u count = GoItems_Count(object, key);
    if (index >= count)
    {
        GoUnlock();
        return kFail(function, kERROR_PARAMETER);
    }
    for (k64u i = index; i + 1 < count; i++)
    {
        for (int field = 0; field < width; field++)
        {
            GoItems_Set(object, key, i, field, GoItems_At(object, key, i + 1, field));
        }
    }
    snprintf(name, sizeof(name), "%s.Count", key);
    GoProp_SetS64(object, name, (k64s)(count - 1));
    GoUnlock();
    return kOK;
}

static kStatus GoItems_Clear(void* object, const char* key, const char* function)
{
    char name[64];
    if (!kObj_Is(object, &xxkObject_type))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    snprintf(name, sizeof(name), "%s.Count", key);
    GoProp_SetS64(object, name, 0);
    return kOK;
}

/* The key of the Ethernet output's sources (or composite sources) of an output-source type, or NULL for a
 * value that names no type. */
static const char* GoEthernet_Key(char* key, kSize capacity, const char* what, k32s type)
{
    if (type < GO_OUTPUT_SOURCE_VIDEO || type > GO_OUTPUT_SOURCE_TRACHEID)
    {
        return NULL;
    }
    snprintf(key, capacity, "%s.%d", what, type);
    return key;
}

k64u GoEthernet_OptionCount(kObject self, k32s type)
{
    char key[32];
    return GoEthernet_Key(key, sizeof(key), "Source", type) ? GoOpt_Count(self, key) : 0;
}

k32u GoEthernet_OptionAt(kObject self, k32s type, k64u index)
{
    char key[32];
    return GoEthernet_Key(key, sizeof(key), "Source", type) ? (k32u)GoOpt_At(self, key, index) : 0;
}

/* A composite source pairs a source id with a data source, so it can be made from each option. */
k64u GoEthernet_CompositeOptionCount(kObject self, k32s type)
{
    return GoEthernet_OptionCount(self, type);
}

k64u GoEthernet_SourceCount(kObject self, k32s type)
{
    char key[32];
    return GoEthernet_Key(key, sizeof(key), "Sources", type) ? GoItems_Count(self, key) : 0;
}

k32u GoEthernet_SourceAt(kObject self, k32s type, k64u index)
{
    char key[32];
    return GoEthernet_Key(key, sizeof(key), "Sources", type) ? (k32u)GoItems_At(self, key, index, 0) : 0;
}

kStatus GoEthernet_AddSource(kObject self, k32s type, k32s sourceId)
{
    char key[32];
    k64s value = sourceId;
    if (!GoEthernet_Key(key, sizeof(key), "Sources", type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoItems_Add(self, key, &value, 1, __func__);
}

kStatus GoEthernet_RemoveSource(kObject self, k32s type, k64u index)
{
    char key[32];
    if (!GoEthernet_Key(key, sizeof(key), "Sources", type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoItems_Remove(self, key, index, 1, __func__);
}

kStatus GoEthernet_ClearSources(kObject self, k32s type)
{
    char key[32];
    if (!GoEthernet_Key(key, sizeof(key), "Sources", type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoItems_Clear(self, key, __func__);
}

kStatus GoEthernet_ClearAllSources(kObject self)
{
    for (k32s type = GO_OUTPUT_SOURCE_VIDEO; type <= GO_OUTPUT_SOURCE_TRACHEID; type++)
    {
        kCHECK(GoEthernet_ClearSources(self, type));
    }
    return kOK;
}

/* The native composite source: a source id and the data source it is read from. */
typedef struct GoOutputCompositeSource
{
    k32s id;
    k32s dataSource;
} GoOutputCompositeSource;

k64u GoEthernet_CompositeSourceCount(kObject self, k32s type)
{
    char key[32];
    return GoEthernet_Key(key, sizeof(key), "CompositeSources", type) ? GoItems_Count(self, key) : 0;
}

kStatus GoEthernet_AddCompositeSource(kObject self, k32s type, GoOutputCompositeSource source)
{
    char key[32];
    k64s values[2] = { source.id, source.dataSource };
    if (!GoEthernet_Key(key, sizeof(key), "CompositeSources", type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoItems_Add(self, key, values, 2, __func__);
}

kStatus GoEthernet_RemoveCompositeSource(kObject self, k32s type, k64u index)
{
    char key[32];
    if (!GoEthernet_Key(key, sizeof(key), "CompositeSources", type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoItems_Remove(self, key, index, 2, __func__);
}

k64u GoEthernet_EventCount(kObject self)
{
    return GoItems_Count(self, "Events");
}

k32s GoEthernet_EventAt(kObject self, k64u index)
{
    return (k32s)GoItems_At(self, "Events", index, 0);
}

kStatus GoEthernet_AddEvent(kObject self, k32s type)
{
    k64s value = type;
    return GoItems_Add(self, "Events", &value, 1, __func__);
}

kStatus GoEthernet_RemoveEvent(kObject self, k64u index)
{
    return GoItems_Remove(self, "Events", index, 1, __func__);
}

kStatus GoEthernet_ClearEvents(kObject self)
{
    return GoItems_Clear(self, "Events", __func__);
}

/* The timeout closes idle client connections: it applies to the protocols where clients connect to the
 * sensor's output server. */
kBool GoEthernet_TimeoutEnabledIsAvailable(kObject self)
{
    k64s protocol = GoProp_S64(self, "Protocol", 0);
    return protocol == GO_ETHERNET_PROTOCOL_MODBUS || protocol == GO_ETHERNET_PROTOCOL_ETHERNET_IP || protocol == GO_ETHERNET_PROTOCOL_ASCII;
}

/* The PROFINET device name is made from the id of the sensor that owns the output. */
const kChar* GoEthernet_ProfinetDeviceName(kObject self)
{
    GoSensorObject* sensor = kObj_Is(self, &xxGoEthernet_type) ? GoObj_Owner(self, &xxGoSensor_type) : NULL;
    kChar* name = sensor ? GoObj_Ext(self, "ProfinetDeviceName", 64, NULL) : NULL;
    if (!name)
    {
        return "";
    }
    snprintf(name, 64, "sensor-%u", sensor->id);
    return name;
}

k64u GoSerial_OptionCount(kObject self)
{
    return GoOpt_Count(self, "Source");
}

k32u GoSerial_OptionAt(kObject self, k64u index)
{
    return (k32u)GoOpt_At(self, "Source", index);
}

k64u GoSerial_SourceCount(kObject self)
{
    return GoItems_Count(self, "Sources");
}

k32u GoSerial_SourceAt(kObject self, k64u index)
{
    return (k32u)GoItems_At(self, "Sources", index, 0);
}

kStatus GoSerial_AddSource(kObject self, k32u sourceId)
{
    k64s value = sourceId;
    return GoItems_Add(self, "Sources", &value, 1, __func__);
}

kStatus GoSerial_RemoveSource(kObject self, k64u index)
{
    return GoItems_Remove(self, "Sources", index, 1, __func__);
}

kStatus GoSerial_ClearSources(kObject self)
{
    return GoItems_Clear(self, "Sources", __func__);
}

/* An option list as a kArrayList of 32-bit items. The serial output keeps one list per setting and makes
 * it anew with the setting's current options on each call. */
typedef struct GoOptionListSlot
{
    kObject list;
} GoOptionListSlot;

static void GoOptionListSlot_Release(void* block)
{
    kObject_Destroy(((GoOptionListSlot*)block)->list);
}

static kObject GoSerial_OptionList(kObject self, const char* name)
{
    char slotName[64];
    if (!kObj_Is(self, &xxGoSerial_type))
    {
        return NULL;
    }
    snprintf(slotName, sizeof(slotName), "%s.OptionList", name);
    GoLock();
    GoOptionListSlot* slot = GoObj_Ext(self, slotName, sizeof(GoOptionListSlot), GoOptionListSlot_Release);
    kObject_Destroy(slot->list);
    slot->list = NULL;
    if (kArrayList_Construct(&slot->list, &xxk32s_type, 0, NULL) == kOK)
    {
        k64u count = GoOpt_Count(self, name);
        for (k64u i = 0; i < count; i++)
        {
            k32s item = (k32s)GoOpt_At(self, name, i);
            kArrayList_Add(slot->list, &item);
        }
    }
    GoUnlock();
    return slot->list;
}

kObject GoSerial_SelcomRateOptionList(kObject self)
{
    return GoSerial_OptionList(self, "SelcomRate");
}

kObject GoSerial_SelcomFormatOptionList(kObject self)
{
    return GoSerial_OptionList(self, "SelcomFormat");
}

GO_GET(k32u, GoDigital_PulseWidth, "PulseWidth", S64)
GO_SET(k32u, GoDigital_SetPulseWidth, "PulseWidth", S64)
GO_GET(k64u, GoDigital_Delay, "Delay", S64)
GO_SET(k64u, GoDigital_SetDelay, "Delay", S64)
GO_ENABLED(GoDigital_Inverted, "Inverted")
GO_ENABLE(k8s, GoDigital_SetInverted, "Inverted")

GO_GET(k64f, GoAnalog_CurrentMin, "CurrentMin", F64)
GO_SET(k64f, GoAnalog_SetCurrentMin, "CurrentMin", F64)
GO_GET(k64f, GoAnalog_CurrentMax, "CurrentMax", F64)
GO_SET(k64f, GoAnalog_SetCurrentMax, "CurrentMax", F64)
GO_GET(k64f, GoAnalog_DataScaleMin, "DataScaleMin", F64)
GO_SET(k64f, GoAnalog_SetDataScaleMin, "DataScaleMin", F64)
GO_GET(k64f, GoAnalog_DataScaleMax, "DataScaleMax", F64)
GO_SET(k64f, GoAnalog_SetDataScaleMax, "DataScaleMax", F64)
GO_GET(k64u, GoAnalog_Delay, "Delay", S64)
GO_SET(k64u, GoAnalog_SetDelay, "Delay", S64)
