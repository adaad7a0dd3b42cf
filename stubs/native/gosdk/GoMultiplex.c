/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the system's
 * multiplex banks. Sensors in different banks expose one bank after another, so a bank's exposure lasts as
 * long as its longest sensor exposure, the shortest period is the sum of the banks' exposures, and each
 * bank's delay is the sum of the exposures of the banks before it. Periods and delays go to each sensor's
 * layout (GoSetup's "Layout" child). */
#include "GoSensor.h"

/* The exposure (us) of the sensor in a role, from its setup (GoAlign.c). */
k64f GoAlign_Exposure(kObject sensor, k32s role);

typedef struct GoMultiplexBankObject
{
    GoObject base;
    k32u id;
} GoMultiplexBankObject;

static GoList* GoMultiplex_Banks(kObject system)
{
    return GoObj_List(system, "MultiplexBanks");
}

/* The bank's sensors; the list holds a reference to each. */
static GoList* GoMultiplex_Sensors(kObject bank)
{
    return GoObj_List(bank, "Sensors");
}

static kObject GoMultiplex_Layout(kObject sensor)
{
    kObject setup = GoObj_Child(sensor, "Setup", &xxGoSetup_type, 0);
    return setup ? GoObj_Child(setup, "Layout", &xxGoLayout_type, 0) : NULL;
}

static kBool GoMultiplex_HasBankId(GoList* banks, k32u id)
{
    for (kSize i = 0; i < banks->count; i++)
    {
        if (((GoMultiplexBankObject*)banks->items[i])->id == id)
        {
            return kTRUE;
        }
    }
    return kFALSE;
}

/* Makes a bank with the lowest id that no bank of the system has. */
kStatus GoSystem_AddMultiplexBank(kObject system, kObject* bank)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    if (!bank)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    GoList* banks = GoMultiplex_Banks(system);
    k32u id = 1;
    while (GoMultiplex_HasBankId(banks, id))
    {
        id++;
    }
    GoMultiplexBankObject* object = GoObj_New(&xxGoMultiplexBank_type, sizeof(GoMultiplexBankObject), system, NULL);
    kStatus status = object ? GoList_Add(banks, object) : kERROR_MEMORY;
    if (status == kOK)
    {
        object->id = id;
        *bank = object;
    }
    else
    {
        kObject_Destroy(object);
    }
    GoUnlock();
    kCHECK(status);
    return kOK;
}

k64u GoSystem_MultiplexBankCount(kObject system)
{
    return kObj_Is(system, &xxGoSystem_type) ? GoMultiplex_Banks(system)->count : 0;
}

kObject GoSystem_MultiplexBankAt(kObject system, k64u index)
{
    return kObj_Is(system, &xxGoSystem_type) ? GoList_At(GoMultiplex_Banks(system), index) : NULL;
}

kStatus GoSystem_RemoveMultiplexBank(kObject system, k64u index)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoList_RemoveAt(GoMultiplex_Banks(system), index));
    return kOK;
}

kStatus GoSystem_ClearMultiplexBanks(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    kCHECK(GoList_Clear(GoMultiplex_Banks(system)));
    return kOK;
}

static kSSize GoMultiplexBank_Find(kObject bank, k32u id)
{
    GoList* sensors = GoMultiplex_Sensors(bank);
    for (kSize i = 0; i < sensors->count; i++)
    {
        if (((GoSensorObject*)sensors->items[i])->id == id)
        {
            return (kSSize)i;
        }
    }
    return -1;
}

/* A sensor of the bank's system joins the bank; it can be in one bank only. */
kStatus GoMultiplexBank_AddSensor(kObject bank, kObject sensor)
{
    kCHECK_OBJ(bank, &xxGoMultiplexBank_type);
    GoObject* system = ((GoObject*)bank)->parent;
    if (!kObj_Is(sensor, &xxGoSensor_type) || (GoObject*)((GoSensorObject*)sensor)->system != system)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    GoList* banks = GoMultiplex_Banks(system);
    kStatus status = kOK;
    for (kSize i = 0; i < banks->count && status == kOK; i++)
    {
        status = GoMultiplexBank_Find(banks->items[i], ((GoSensorObject*)sensor)->id) >= 0 ? kERROR_ALREADY_EXISTS : kOK;
    }
    if (status == kOK)
    {
        kObject_Share(sensor);
        status = GoList_Add(GoMultiplex_Sensors(bank), sensor);
    }
    GoUnlock();
    kCHECK(status);
    return kOK;
}

kStatus GoMultiplexBank_RemoveSensor(kObject bank, k32u id)
{
    kCHECK_OBJ(bank, &xxGoMultiplexBank_type);
    GoLock();
    kSSize index = GoMultiplexBank_Find(bank, id);
    kStatus status = index >= 0 ? GoList_RemoveAt(GoMultiplex_Sensors(bank), (kSize)index) : kERROR_NOT_FOUND;
    GoUnlock();
    kCHECK(status);
    return kOK;
}

kBool GoMultiplexBank_HasSensor(kObject bank, k32u id)
{
    if (!kObj_Is(bank, &xxGoMultiplexBank_type))
    {
        return kFALSE;
    }
    GoLock();
    kBool has = GoMultiplexBank_Find(bank, id) >= 0;
    GoUnlock();
    return has;
}

k64u GoMultiplexBank_SensorCount(kObject bank)
{
    return kObj_Is(bank, &xxGoMultiplexBank_type) ? GoMultiplex_Sensors(bank)->count : 0;
}

kObject GoMultiplexBank_SensorAt(kObject bank, k64u index)
{
    return kObj_Is(bank, &xxGoMultiplexBank_type) ? GoList_At(GoMultiplex_Sensors(bank), index) : NULL;
}

k32u GoMultiplexBank_Id(kObject bank)
{
    return kObj_Is(bank, &xxGoMultiplexBank_type) ? ((GoMultiplexBankObject*)bank)->id : 0;
}

/* The longest exposure of the bank's sensors. */
k64f GoSystem_MaxBankExposureDuration(kObject system, kObject bank)
{
    if (!kObj_Is(system, &xxGoSystem_type) || !kObj_Is(bank, &xxGoMultiplexBank_type))
    {
        return 0;
    }
    GoLock();
    GoList* sensors = GoMultiplex_Sensors(bank);
    k64f longest = 0;
    for (kSize i = 0; i < sensors->count; i++)
    {
        k64f exposure = GoAlign_Exposure(sensors->items[i], GO_ROLE_MAIN);
        longest = exposure > longest ? exposure : longest;
    }
    GoUnlock();
    return longest;
}

/* The shortest period that lets every bank expose in turn. */
k64f GoSystem_MaxMinimumMultiplexPeriod(kObject system)
{
    if (!kObj_Is(system, &xxGoSystem_type))
    {
        return 0;
    }
    GoLock();
    GoList* banks = GoMultiplex_Banks(system);
    k64f period = 0;
    for (kSize i = 0; i < banks->count; i++)
    {
        period += GoSystem_MaxBankExposureDuration(system, banks->items[i]);
    }
    GoUnlock();
    return period;
}

/* Sets the setting on the layout of every sensor in a bank; value(bank index) gives the value. */
static kStatus GoMultiplex_SetAll(kObject system, const char* name, k64f (*value)(kObject system, kSize bank, k64f given), k64f given)
{
    GoList* banks = GoMultiplex_Banks(system);
    for (kSize i = 0; i < banks->count; i++)
    {
        GoList* sensors = GoMultiplex_Sensors(banks->items[i]);
        for (kSize j = 0; j < sensors->count; j++)
        {
            kCHECK(GoProp_SetF64(GoMultiplex_Layout(sensors->items[j]), name, value(system, i, given)));
        }
    }
    return kOK;
}

static k64f GoMultiplex_Given(kObject system, kSize bank, k64f given)
{
    return given;
}

/* The sum of the exposures of the banks before this one. */
static k64f GoMultiplex_Delay(kObject system, kSize bank, k64f given)
{
    GoList* banks = GoMultiplex_Banks(system);
    k64f delay = 0;
    for (kSize i = 0; i < bank; i++)
    {
        delay += GoSystem_MaxBankExposureDuration(system, banks->items[i]);
    }
    return delay;
}

kStatus GoSystem_UpdateMultiplexDelay(kObject system)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    GoLock();
    kStatus status = GoMultiplex_SetAll(system, "MultiplexSingleDelay", GoMultiplex_Delay, 0);
    GoUnlock();
    kCHECK(status);
    return kOK;
}

/* A period shorter than the banks' exposures together is refused. */
kStatus GoSystem_UpdateMultiplexPeriod(kObject system, k64f period)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    if (period < GoSystem_MaxMinimumMultiplexPeriod(system))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    kStatus status = GoMultiplex_SetAll(system, "MultiplexSinglePeriod", GoMultiplex_Given, period);
    GoUnlock();
    kCHECK(status);
    return kOK;
}

/* Turns multiplexing on for the banks' sensors, with the given period or the shortest one that works if
 * the given one is shorter, and their delays. */
kStatus GoSystem_UpdateAllMultiplexParameters(kObject system, k64f period)
{
    kCHECK_OBJ(system, &xxGoSystem_type);
    GoLock();
    k64f shortest = GoSystem_MaxMinimumMultiplexPeriod(system);
    kStatus status = GoMultiplex_SetAll(system, "MultiplexSingleEnabled", GoMultiplex_Given, kTRUE);
    status = status == kOK ? GoMultiplex_SetAll(system, "MultiplexSinglePeriodMin", GoMultiplex_Given, shortest) : status;
    status = status == kOK ? GoSystem_UpdateMultiplexPeriod(system, period > shortest ? period : shortest) : status;
    status = status == kOK ? GoSystem_UpdateMultiplexDelay(system) : status;
    GoUnlock();
    kCHECK(status);
    return kOK;
}
