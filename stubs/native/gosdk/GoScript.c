/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: script
 * tools, which keep their code and a list of outputs; each output is a measurement of the tool with the
 * id that it was added with. */
#include "GoTools.h"

kObject GoTools_FindMeasurementById(kObject tools, k32u id);

kStatus GoScript_SetCode(kObject tool, const kChar* code)
{
    kCHECK_OBJ(tool, &xxGoScript_type);
    return GoSetText(tool, "Code", code, __func__);
}

/* Adds an output with an id that no measurement of the tools list has. */
kStatus GoScript_AddOutput(kObject tool, k32u id)
{
    kCHECK_OBJ(tool, &xxGoScript_type);
    kObject tools = GoObj_Owner(tool, &xxGoTools_type);
    kStatus status = kOK;
    GoLock();
    if (tools && GoTools_FindMeasurementById(tools, id))
    {
        status = kERROR_ALREADY_EXISTS;
    }
    else
    {
        kObject output = GoTool_NewMeasurement(tool, NULL, &xxGoScriptOutput_type);
        status = output ? GoProp_SetS64(output, "Id", id) : kERROR_MEMORY;
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}

kStatus GoScript_RemoveOutput(kObject tool, k32u id)
{
    kCHECK_OBJ(tool, &xxGoScript_type);
    kStatus status = kERROR_NOT_FOUND;
    GoLock();
    GoList* outputs = GoTool_Measurements(tool);
    for (kSize i = 0; i < outputs->count && status == kERROR_NOT_FOUND; i++)
    {
        kObject output = outputs->items[i];
        if (GoProp_IsSet(output, "Id") && GoProp_S64(output, "Id", 0) == (k64s)id)
        {
            status = GoList_RemoveAt(outputs, i);
        }
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}

k64u GoScript_OutputCount(kObject tool)
{
    GoLock();
    k64u count = kObj_Is(tool, &xxGoScript_type) ? GoTool_Measurements(tool)->count : 0;
    GoUnlock();
    return count;
}

kObject GoScript_OutputAt(kObject tool, k64u index)
{
    return kObj_Is(tool, &xxGoScript_type) ? GoList_At(GoTool_Measurements(tool), index) : NULL;
}
