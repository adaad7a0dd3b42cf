/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * tools list (add, list, move, remove), its tool options, and the common state of tools, measurements and
 * features. A tool is an object of its type whose measurements and features are made when it is added;
 * the tools list gives each measurement an id. */
#include "GoTools.h"
#include <string.h>


/* GoMeasurementOption: a measurement that a tool type gives, with how many of it a tool has. */
typedef struct GoMeasurementOptionValue
{
    kChar name[64];
    k64u minCount;
    k64u maxCount;
} GoMeasurementOptionValue;

GoList* GoTools_Tools(kObject tools)
{
    return GoObj_List(tools, "Tools");
}

GoList* GoTool_Measurements(kObject tool)
{
    return GoObj_List(tool, "Measurements");
}

GoList* GoTool_Features(kObject tool)
{
    return GoObj_List(tool, "Features");
}

static GoList* GoTools_Options(kObject tools)
{
    return GoObj_List(tools, "ToolOptions");
}

/* The name that a measurement or feature has until one is set: its getter's name without the
 * "Measurement" ending (e.g. "Radius", "CenterPoint"). */
static void GoOutput_DefaultName(const char* childName, kChar* name, kSize capacity)
{
    kSize length = strlen(childName);
    const char* ending = "Measurement";
    if (length > strlen(ending) && strcmp(childName + length - strlen(ending), ending) == 0)
    {
        length -= strlen(ending);
    }
    length = length < capacity - 1 ? length : capacity - 1;
    memcpy(name, childName, length);
    name[length] = 0;
}

/* The tool options: one per tool type that the stand-in offers, with the GoMeasurementType values of
 * its measurements, the positions of its features and the GoDataType values of its data outputs. */
GO_INIT(GoTools)
{
    kSize count = GoToolKind_Count();
    k64f toolTypes[count];
    for (kSize i = 0; i < count; i++)
    {
        const GoToolKind* kind = GoToolKind_At(i);
        kObject option = GoObj_New(&xxGoToolOption_type, 0, object, NULL);
        k64f measurements[64], features[64];
        kSize measurementCount = 0, featureCount = 0;
        for (const GoToolChild* child = kind->children; child->name && measurementCount < 64 && featureCount < 64; child++)
        {
            if (kType_Is(child->type, &xxGoMeasurement_type))
            {
                measurements[measurementCount++] = GoMeasurementKind_Of(child->type);
            }
            else if (kType_Is(child->type, &xxGoFeature_type))
            {
                features[featureCount] = (k64f)featureCount;
                featureCount++;
            }
        }
        toolTypes[i] = kind->toolType;
        if (option)
        {
            GoProp_SetText(option, "Name", kind->name);
            GoProp_SetS64(option, "ToolType", kind->toolType);
            GoOpt_Set(option, "Measurement", measurementCount, measurements);
            GoOpt_Set(option, "Feature", featureCount, features);
            k64f outputs[64];
            kSize outputCount = 0;
            for (const GoExtOutputDef* output = kind->ext ? kind->ext->outputs : NULL; output && output->name && outputCount < 64; output++)
            {
                outputs[outputCount++] = output->dataType;
            }
            GoOpt_Set(option, "ToolDataOutput", outputCount, outputs);
            GoList_Add(GoTools_Options(object), option);
        }
    }
    GoOpt_Set(object, "Tool", count, toolTypes);
}

/* Whether a measurement of the tools list other than the given one has the id. */
static kBool GoTools_IdUsed(kObject tools, k32s id, kObject except)
{
    GoList* list = GoTools_Tools(tools);
    for (kSize i = 0; i < list->count; i++)
    {
        GoList* measurements = GoTool_Measurements(list->items[i]);
        for (kSize j = 0; j < measurements->count; j++)
        {
            kObject measurement = measurements->items[j];
            if (measurement != except && GoProp_IsSet(measurement, "Id") && GoProp_S64(measurement, "Id", 0) == id)
            {
                return kTRUE;
            }
        }
    }
    return kFALSE;
}

static k32s GoTools_FreeId(kObject tools, kObject except)
{
    k32s id = 0;
    while (GoTools_IdUsed(tools, id, except))
    {
        id++;
    }
    return id;
}

static k32s GoTools_FreeToolId(kObject tools)
{
    GoList* list = GoTools_Tools(tools);
    for (k32s id = 0;; id++)
    {
        kBool used = kFALSE;
        for (kSize i = 0; i < list->count && !used; i++)
        {
            used = GoProp_S64(list->items[i], "ToolId", -1) == id;
        }
        if (!used)
        {
            return id;
        }
    }
}

static kObject GoTool_NewOutput(kObject tool, const char* name, kType type, GoList* list)
{
    kObject output = NULL;
    if (name)
    {
        output = GoObj_Child(tool, name, type, 0);
        if (output)
        {
            kChar text[64];
            GoOutput_DefaultName(name, text, sizeof(text));
            kObject_Share(output);
            GoProp_SetText(output, "Name", text);
        }
    }
    else
    {
        output = GoObj_New(type, 0, tool, NULL);
    }
    if (output && GoList_Add(list, output) != kOK)
    {
        kObject_Destroy(output);
        output = NULL;
    }
    return output;
}

kObject GoTool_NewMeasurement(kObject tool, const char* name, kType type)
{
    GoLock();
    kObject measurement = GoTool_NewOutput(tool, name, type, GoTool_Measurements(tool));
    kObject tools = GoObj_Owner(tool, &xxGoTools_type);
    if (measurement && tools)
    {
        GoProp_SetS64(measurement, "Id", GoTools_FreeId(tools, measurement));
    }
    GoUnlock();
    return measurement;
}

kObject GoTool_NewFeature(kObject tool, const char* name, kType type)
{
    GoLock();
    GoList* features = GoTool_Features(tool);
    k64s position = (k64s)features->count;
    kObject feature = GoTool_NewOutput(tool, name, type, features);
    if (feature)
    {
        GoProp_SetS64(feature, "TypeId", position);
    }
    GoUnlock();
    return feature;
}

kStatus GoTools_AddTool(kObject tools, k32s type, kObject* tool)
{
    kCHECK_OBJ(tools, &xxGoTools_type);
    const GoToolKind* kind = GoToolKind_Find(type);
    if (!kind)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    GoList* list = GoTools_Tools(tools);
    kObject made = GoObj_New(kind->type, 0, tools, NULL);
    kStatus status = made ? kOK : kERROR_MEMORY;
    if (made)
    {
        GoProp_SetS64(made, "ToolType", type);
        GoProp_SetS64(made, "ToolId", GoTools_FreeToolId(tools));
        GoProp_SetText(made, "Name", kind->name);
        status = GoList_Add(list, made);
    }
    for (const GoToolChild* child = kind->children; status == kOK && child->name; child++)
    {
        kObject object;
        if (kType_Is(child->type, &xxGoMeasurement_type))
        {
            object = GoTool_NewMeasurement(made, child->name, child->type);
        }
        else if (kType_Is(child->type, &xxGoFeature_type))
        {
            object = GoTool_NewFeature(made, child->name, child->type);
        }
        else
        {
            object = GoObj_Child(made, child->name, child->type, 0);
        }
        status = object ? kOK : kERROR_MEMORY;
    }
    if (status == kOK && kind->ext)
    {
        status = GoExtTool_Make(made, kind);
    }
    GoUnlock();
    if (status != kOK)
    {
        return kFAIL(status);
    }
    if (tool)
    {
        *tool = made;
    }
    return kOK;
}

k64u GoTools_ToolCount(kObject tools)
{
    GoLock();
    k64u count = kObj_Is(tools, &xxGoTools_type) ? GoTools_Tools(tools)->count : 0;
    GoUnlock();
    return count;
}

kObject GoTools_ToolAt(kObject tools, k64u index)
{
    return kObj_Is(tools, &xxGoTools_type) ? GoList_At(GoTools_Tools(tools), index) : NULL;
}

static kStatus GoTools_Done(kStatus status, const char* function)
{
    return status == kOK ? kOK : kFail(function, status);
}

kStatus GoTools_MoveTool(kObject tools, k64u index, k64u newIndex)
{
    kCHECK_OBJ(tools, &xxGoTools_type);
    return GoTools_Done(GoList_Move(GoTools_Tools(tools), index, newIndex), __func__);
}

kStatus GoTools_RemoveTool(kObject tools, k64u index)
{
    kCHECK_OBJ(tools, &xxGoTools_type);
    return GoTools_Done(GoList_RemoveAt(GoTools_Tools(tools), index), __func__);
}

kStatus GoTools_ClearTools(kObject tools)
{
    kCHECK_OBJ(tools, &xxGoTools_type);
    return GoList_Clear(GoTools_Tools(tools));
}

kObject GoTools_FindMeasurementById(kObject tools, k32u id)
{
    kObject found = NULL;
    if (!kObj_Is(tools, &xxGoTools_type))
    {
        return NULL;
    }
    GoLock();
    GoList* list = GoTools_Tools(tools);
    for (kSize i = 0; i < list->count && !found; i++)
    {
        GoList* measurements = GoTool_Measurements(list->items[i]);
        for (kSize j = 0; j < measurements->count && !found; j++)
        {
            kObject measurement = measurements->items[j];
            if (GoProp_IsSet(measurement, "Id") && GoProp_S64(measurement, "Id", 0) == (k64s)id)
            {
                found = measurement;
            }
        }
    }
    GoUnlock();
    return found;
}

/* Gives the measurement the lowest id that no other measurement of the tools list has. */
kStatus GoTools_AssignMeasurementId(kObject tools, kObject measurement)
{
    kCHECK_OBJ(tools, &xxGoTools_type);
    kCHECK_OBJ(measurement, &xxGoMeasurement_type);
    GoLock();
    kStatus status = kERROR_PARAMETER;
    if (GoObj_Owner(measurement, &xxGoTools_type) == tools)
    {
        status = GoProp_SetS64(measurement, "Id", GoTools_FreeId(tools, measurement));
    }
    GoUnlock();
    return GoTools_Done(status, __func__);
}

kObject GoTools_ToolOptionAt(kObject tools, k64u index)
{
    return kObj_Is(tools, &xxGoTools_type) ? GoList_At(GoTools_Options(tools), index) : NULL;
}

const kChar* GoToolOption_Name(kObject option)
{
    return GoProp_Text(option, "Name", "");
}

GoMeasurementOptionValue GoToolOption_MeasurementOptionAt(kObject option, k64u index)
{
    GoMeasurementOptionValue value;
    memset(&value, 0, sizeof(value));
    const GoToolKind* kind = kObj_Is(option, &xxGoToolOption_type) ? GoToolKind_Find((k32s)GoProp_S64(option, "ToolType", -1)) : NULL;
    for (const GoToolChild* child = kind ? kind->children : NULL; child && child->name; child++)
    {
        if (kType_Is(child->type, &xxGoMeasurement_type) && index-- == 0)
        {
            GoOutput_DefaultName(child->name, value.name, sizeof(value.name));
            value.minCount = 1;
            value.maxCount = 1;
            break;
        }
    }
    return value;
}

/* Tools */
k32s GoTool_Type(kObject tool)
{
    return (k32s)GoProp_S64(tool, "ToolType", -1);
}

k32s GoTool_Id(kObject tool)
{
    return (k32s)GoProp_S64(tool, "ToolId", -1);
}

kStatus GoTool_SetName(kObject tool, const kChar* name)
{
    kCHECK_OBJ(tool, &xxGoTool_type);
    return GoSetText(tool, "Name", name, __func__);
}

kBool GoTool_IsGoExtTool(kObject tool)
{
    return kObj_Is(tool, &xxGoExtTool_type);
}

static GoList* GoTool_List(kObject tool, kBool features)
{
    if (!kObj_Is(tool, &xxGoTool_type))
    {
        return NULL;
    }
    return features ? GoTool_Features(tool) : GoTool_Measurements(tool);
}

static k64u GoTool_Count(kObject tool, kBool features)
{
    GoLock();
    GoList* list = GoTool_List(tool, features);
    k64u count = list ? list->count : 0;
    GoUnlock();
    return count;
}

k64u GoTool_MeasurementCount(kObject tool)
{
    return GoTool_Count(tool, kFALSE);
}

kObject GoTool_MeasurementAt(kObject tool, k64u index)
{
    return GoList_At(GoTool_List(tool, kFALSE), index);
}

kStatus GoTool_RemoveMeasurement(kObject tool, k64u index)
{
    kCHECK_OBJ(tool, &xxGoTool_type);
    return GoTools_Done(GoList_RemoveAt(GoTool_Measurements(tool), index), __func__);
}

kStatus GoTool_ClearMeasurements(kObject tool)
{
    kCHECK_OBJ(tool, &xxGoTool_type);
    return GoList_Clear(GoTool_Measurements(tool));
}

kObject GoTool_FindMeasurementByType(kObject tool, k32s type)
{
    GoList* list = GoTool_List(tool, kFALSE);
    kObject found = NULL;
    GoLock();
    for (kSize i = 0; list && i < list->count && !found; i++)
    {
        if (GoMeasurementKind_Of(kObject_Type(list->items[i])) == type)
        {
            found = list->items[i];
        }
    }
    GoUnlock();
    return found;
}

k64u GoTool_FeatureOutputCount(kObject tool)
{
    return GoTool_Count(tool, kTRUE);
}

kObject GoTool_FeatureOutputAt(kObject tool, k64u index)
{
    return GoList_At(GoTool_List(tool, kTRUE), index);
}

kStatus GoTool_RemoveFeatureOutput(kObject tool, k64u index)
{
    kCHECK_OBJ(tool, &xxGoTool_type);
    return GoTools_Done(GoList_RemoveAt(GoTool_Features(tool), index), __func__);
}

kStatus GoTool_ClearFeatureOutputs(kObject tool)
{
    kCHECK_OBJ(tool, &xxGoTool_type);
    return GoList_Clear(GoTool_Features(tool));
}

kObject GoTool_FindFeatureOutputByType(kObject tool, k32s type)
{
    GoList* list = GoTool_List(tool, kTRUE);
    kObject found = NULL;
    GoLock();
    for (kSize i = 0; list && i < list->count && !found; i++)
    {
        if (GoProp_S64(list->items[i], "TypeId", -1) == type)
        {
            found = list->items[i];
        }
    }
    GoUnlock();
    return found;
}

/* Measurements and features: an id is present once set or assigned, until cleared. */
kBool GoMeasurement_HasId(kObject measurement)
{
    return kObj_Is(measurement, &xxGoMeasurement_type) && GoProp_IsSet(measurement, "Id");
}

kStatus GoMeasurement_ClearId(kObject measurement)
{
    kCHECK_OBJ(measurement, &xxGoMeasurement_type);
    GoProp_Clear(measurement, "Id");
    return kOK;
}

kObject GoMeasurement_SourceTool(kObject measurement)
{
    return kObj_Is(measurement, &xxGoMeasurement_type) ? GoObj_Owner(measurement, &xxGoTool_type) : NULL;
}

k32s GoMeasurement_Type(kObject measurement)
{
    return kObj_Is(measurement, &xxGoMeasurement_type) ? GoMeasurementKind_Of(kObject_Type(measurement)) : -1;
}

kBool GoFeature_HasId(kObject feature)
{
    return kObj_Is(feature, &xxGoFeature_type) && GoProp_IsSet(feature, "Id");
}

kStatus GoFeature_ClearId(kObject feature)
{
    kCHECK_OBJ(feature, &xxGoFeature_type);
    GoProp_Clear(feature, "Id");
    return kOK;
}

kObject GoFeature_SourceTool(kObject feature)
{
    return kObj_Is(feature, &xxGoFeature_type) ? GoObj_Owner(feature, &xxGoTool_type) : NULL;
}

/* The feature's type name without the "Go" prefix, e.g. "ProfileCircleCenterPoint". */
const kChar* GoFeature_Type(kObject feature)
{
    return kObj_Is(feature, &xxGoFeature_type) ? kObject_Type(feature)->name + 2 : "";
}

k32s GoFeature_TypeId(kObject feature)
{
    return (k32s)GoProp_S64(feature, "TypeId", -1);
}

/* GoFeatureDataType from the type name's ending: Point 0, Line 1, Circle 2, Plane 3, else Unknown. */
k32s GoFeature_DataType(kObject feature)
{
    static const char* endings[] = { "Point", "Line", "Circle", "Plane" };
    const kChar* name = GoFeature_Type(feature);
    kSize length = strlen(name);
    for (k32s i = 0; i < 4; i++)
    {
        kSize size = strlen(endings[i]);
        if (length >= size && strcmp(name + length - size, endings[i]) == 0)
        {
            return i;
        }
    }
    return -1;
}
