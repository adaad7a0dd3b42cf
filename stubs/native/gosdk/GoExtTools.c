/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: extensible
 * tools. AddTool makes an extensible tool with the parameters, measurement parameters and data outputs
 * that its tool type lists (GoToolTable.c); a parameter set is a GoExtParams object holding a list of
 * parameters, each of the type its GoExtParamType names, with its value, bounds and options. */
#include "GoTools.h"
#include <stdio.h>
#include <string.h>


kObject GoExtParamPointSetRegion_Value(kObject self);

/* GoDataStream: a data step and a stream id; GoDataStreamId adds a source. */
typedef struct GoDataStreamValue
{
    k32s step;
    k32s id;
} GoDataStreamValue;

typedef struct GoDataStreamIdValue
{
    k32s step;
    k32s id;
    k32s source;
} GoDataStreamIdValue;

static kType GoExtParam_TypeOf(k32s type)
{
    switch (type)
    {
    case GO_EXT_PARAM_INT: return &xxGoExtParamInt_type;
    case GO_EXT_PARAM_FLOAT: return &xxGoExtParamFloat_type;
    case GO_EXT_PARAM_BOOL: return &xxGoExtParamBool_type;
    case GO_EXT_PARAM_STRING: return &xxGoExtParamString_type;
    case GO_EXT_PARAM_PROFILE_REGION: return &xxGoExtParamProfileRegion_type;
    case GO_EXT_PARAM_SURFACE_REGION_3D: return &xxGoExtParamSurfaceRegion3d_type;
    case GO_EXT_PARAM_SURFACE_REGION_2D: return &xxGoExtParamSurfaceRegion2d_type;
    case GO_EXT_PARAM_FEATURE: return &xxGoExtParamFeature_type;
    case GO_EXT_PARAM_DATA_INPUT: return &xxGoExtParamDataInput_type;
    case GO_EXT_PARAM_POINT_SET_REGION: return &xxGoExtParamPointSetRegion_type;
    default: return NULL;
    }
}

/* The setting that holds a parameter's value: a feature parameter's feature id, else its value. */
static const char* GoExtParam_Setting(k32s type)
{
    return type == GO_EXT_PARAM_FEATURE ? "FeatureId" : "Value";
}

/* The parameter set of a tool or measurement, made once. */
static kObject GoExtParams_Of(kObject owner)
{
    return GoObj_Child(owner, "Parameters", &xxGoExtParams_type, 0);
}

static GoList* GoExtParams_List(kObject params)
{
    return kObj_Is(params, &xxGoExtParams_type) ? GoObj_List(params, "Parameters") : NULL;
}

static kObject GoExtParam_Make(kObject params, const GoExtParamDef* def)
{
    kType type = GoExtParam_TypeOf(def->type);
    kObject param = type ? GoObj_New(type, 0, params, NULL) : NULL;
    if (!param)
    {
        return NULL;
    }
    const char* setting = GoExtParam_Setting(def->type);
    GoProp_SetText(param, "Id", def->id);
    GoProp_SetText(param, "Label", def->label);
    GoProp_SetS64(param, "Type", def->type);
    GoProp_SetText(param, "UnitType", def->unit);
    switch (def->type)
    {
    case GO_EXT_PARAM_STRING:
        GoProp_SetText(param, "Value", def->text);
        break;
    case GO_EXT_PARAM_POINT_SET_REGION:
    {
        kObject region = GoExtParamPointSetRegion_Value(param);
        if (region)
        {
            GoProp_SetS64(region, "PointCount", (k64s)def->value);
        }
        break;
    }
    case GO_EXT_PARAM_INT:
    case GO_EXT_PARAM_FLOAT:
    case GO_EXT_PARAM_BOOL:
    case GO_EXT_PARAM_FEATURE:
        GoProp_SetF64(param, setting, def->value);
        break;
    default:
        /* Regions are objects of their own; a data input has a stream once set. */
        break;
    }
    if (def->limited)
    {
        GoProp_SetLimits(param, setting, def->min, def->max);
    }
    GoProp_SetS64(param, "ValueLimit.Used", def->limited);
    kSize count = 0;
    k64f values[64];
    for (const GoExtOptionDef* option = def->options; option && option->description && count < 64; option++)
    {
        char name[64];
        snprintf(name, sizeof(name), "%s.Description.%zu", setting, count);
        GoProp_SetText(param, name, option->description);
        values[count++] = option->value;
    }
    GoOpt_Set(param, setting, count, values);
    return param;
}

static kStatus GoExtParams_Make(kObject owner, const GoExtParamDef* defs)
{
    kObject params = GoExtParams_Of(owner);
    GoList* list = GoExtParams_List(params);
    if (!list)
    {
        return kERROR_MEMORY;
    }
    for (const GoExtParamDef* def = defs; def && def->id; def++)
    {
        kObject param = GoExtParam_Make(params, def);
        kStatus status = param ? GoList_Add(list, param) : kERROR_MEMORY;
        if (status != kOK)
        {
            kObject_Destroy(param);
            return status;
        }
    }
    return kOK;
}

kStatus GoExtTool_Make(kObject tool, const GoToolKind* kind)
{
    const GoExtKind* ext = kind->ext;
    GoLock();
    GoProp_SetText(tool, "ExtType", kind->name);
    GoProp_SetText(tool, "Version", ext->version);
    GoProp_SetText(tool, "DisplayName", ext->displayName);
    kStatus status = GoExtParams_Make(tool, ext->params);
    GoList* measurements = GoTool_Measurements(tool);
    for (kSize i = 0; status == kOK && i < measurements->count; i++)
    {
        kObject measurement = measurements->items[i];
        status = GoProp_SetText(measurement, "Type", GoProp_Text(measurement, "Name", ""));
        for (const GoExtMeasurementDef* def = ext->measurements; status == kOK && def && def->name; def++)
        {
            if (GoObj_FindChild(tool, def->name) == measurement)
            {
                status = GoExtParams_Make(measurement, def->params);
            }
        }
    }
    GoList* outputs = GoObj_List(tool, "ToolDataOutputs");
    for (const GoExtOutputDef* def = ext->outputs; status == kOK && def && def->name; def++)
    {
        kObject output = GoObj_New(&xxGoExtToolDataOutput_type, 0, tool, NULL);
        status = output ? kOK : kERROR_MEMORY;
        if (output)
        {
            GoProp_SetS64(output, "Id", (k64s)outputs->count);
            GoProp_SetText(output, "Name", def->name);
            GoProp_SetText(output, "Type", def->type);
            GoProp_SetS64(output, "DataType", def->dataType);
            status = GoList_Add(outputs, output);
        }
    }
    GoUnlock();
    return status;
}

/* Parameter sets */
k64u GoExtParams_ParameterCount(kObject params)
{
    GoLock();
    GoList* list = GoExtParams_List(params);
    k64u count = list ? list->count : 0;
    GoUnlock();
    return count;
}

kObject GoExtParams_ParameterAt(kObject params, k64u index)
{
    return GoList_At(GoExtParams_List(params), index);
}

kObject GoExtParams_FindParameterById(kObject params, const kChar* id)
{
    kObject found = NULL;
    GoLock();
    GoList* list = GoExtParams_List(params);
    for (kSize i = 0; list && id && i < list->count && !found; i++)
    {
        if (strcmp(GoProp_Text(list->items[i], "Id", ""), id) == 0)
        {
            found = list->items[i];
        }
    }
    GoUnlock();
    return found;
}

/* Extensible tools */
GO_INIT(GoExtTool)
{
    GoProp_SetS64(object, "XAnchor", -1);
    GoProp_SetS64(object, "YAnchor", -1);
    GoProp_SetS64(object, "ZAnchor", -1);
    GoProp_SetS64(object, "ZAngleAnchor", -1);
}

const kChar* GoExtTool_Version(kObject tool)
{
    return GoProp_Text(tool, "Version", "");
}

const kChar* GoExtTool_Type(kObject tool)
{
    return GoProp_Text(tool, "ExtType", "");
}

kStatus GoExtTool_SetStream(kObject tool, GoDataStreamValue stream)
{
    kCHECK_OBJ(tool, &xxGoExtTool_type);
    kCHECK(GoSetS64(tool, "Stream.Step", stream.step, __func__));
    return GoSetS64(tool, "Stream.Id", stream.id, __func__);
}

/* The stand-in sensors anchor extensible tools on every axis; an anchor is on once set to a
 * measurement id. */
kBool GoExtTool_XAnchorSupportEnabled(kObject tool)
{
    return kObj_Is(tool, &xxGoExtTool_type);
}

kBool GoExtTool_YAnchorSupportEnabled(kObject tool)
{
    return kObj_Is(tool, &xxGoExtTool_type);
}

kBool GoExtTool_ZAnchorSupportEnabled(kObject tool)
{
    return kObj_Is(tool, &xxGoExtTool_type);
}

kBool GoExtTool_ZAngleAnchorSupportEnabled(kObject tool)
{
    return kObj_Is(tool, &xxGoExtTool_type);
}

kBool GoExtTool_XAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "XAnchor", -1) >= 0;
}

kBool GoExtTool_YAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "YAnchor", -1) >= 0;
}

kBool GoExtTool_ZAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "ZAnchor", -1) >= 0;
}

kBool GoExtTool_ZAngleAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "ZAngleAnchor", -1) >= 0;
}

k64u GoExtTool_MeasurementCount(kObject tool)
{
    GoLock();
    k64u count = kObj_Is(tool, &xxGoExtTool_type) ? GoTool_Measurements(tool)->count : 0;
    GoUnlock();
    return count;
}

kObject GoExtTool_MeasurementAt(kObject tool, k64u index)
{
    return kObj_Is(tool, &xxGoExtTool_type) ? GoList_At(GoTool_Measurements(tool), index) : NULL;
}

kObject GoExtTool_FindMeasurementByName(kObject tool, const kChar* name)
{
    kObject found = NULL;
    if (!kObj_Is(tool, &xxGoExtTool_type) || !name)
    {
        return NULL;
    }
    GoLock();
    GoList* list = GoTool_Measurements(tool);
    for (kSize i = 0; i < list->count && !found; i++)
    {
        if (strcmp(GoProp_Text(list->items[i], "Name", ""), name) == 0)
        {
            found = list->items[i];
        }
    }
    GoUnlock();
    return found;
}

static kObject GoExtTool_Params(kObject tool)
{
    return kObj_Is(tool, &xxGoExtTool_type) ? GoExtParams_Of(tool) : NULL;
}

k64u GoExtTool_ParameterCount(kObject tool)
{
    return GoExtParams_ParameterCount(GoExtTool_Params(tool));
}

kObject GoExtTool_ParameterAt(kObject tool, k64u index)
{
    return GoExtParams_ParameterAt(GoExtTool_Params(tool), index);
}

kObject GoExtTool_FindParameterById(kObject tool, const kChar* id)
{
    return GoExtParams_FindParameterById(GoExtTool_Params(tool), id);
}

k64u GoExtTool_ToolDataOutputCount(kObject tool)
{
    GoLock();
    k64u count = kObj_Is(tool, &xxGoExtTool_type) ? GoObj_List(tool, "ToolDataOutputs")->count : 0;
    GoUnlock();
    return count;
}

kObject GoExtTool_ToolDataOutputAt(kObject tool, k64u index)
{
    return kObj_Is(tool, &xxGoExtTool_type) ? GoList_At(GoObj_List(tool, "ToolDataOutputs"), index) : NULL;
}

/* Measurements of extensible tools: a type name and their own parameters. */
const kChar* GoExtMeasurement_Type(kObject measurement)
{
    return GoProp_Text(measurement, "Type", "");
}

k64u GoExtMeasurement_CustomParameterCount(kObject measurement)
{
    return kObj_Is(measurement, &xxGoExtMeasurement_type) ? GoExtParams_ParameterCount(GoExtParams_Of(measurement)) : 0;
}

kObject GoExtMeasurement_CustomParameterAt(kObject measurement, k64u index)
{
    return kObj_Is(measurement, &xxGoExtMeasurement_type) ? GoExtParams_ParameterAt(GoExtParams_Of(measurement), index) : NULL;
}

/* Data outputs */
k32s GoExtToolDataOutput_DataType(kObject output)
{
    return (k32s)GoProp_S64(output, "DataType", 0);
}

const kChar* GoExtToolDataOutput_Type(kObject output)
{
    return GoProp_Text(output, "Type", "");
}

kBool GoExtToolDataOutput_Enabled(kObject output)
{
    return (kBool)GoProp_S64(output, "Enabled", kFALSE);
}

kStatus GoExtToolDataOutput_SetEnable(kObject output, k8s enable)
{
    kCHECK_OBJ(output, &xxGoExtToolDataOutput_type);
    return GoSetS64(output, "Enabled", enable != 0, __func__);
}

/* Parameters */
const kChar* GoExtParam_Id(kObject param)
{
    return GoProp_Text(param, "Id", "");
}

const kChar* GoExtParam_Label(kObject param)
{
    return GoProp_Text(param, "Label", "");
}

k32s GoExtParam_Type(kObject param)
{
    return (k32s)GoProp_S64(param, "Type", -1);
}

const kChar* GoExtParam_UnitType(kObject param)
{
    return GoProp_Text(param, "UnitType", "");
}

kBool GoExtParam_Used(kObject param)
{
    return (kBool)GoProp_S64(param, "Used", kTRUE);
}

static const kChar* GoExtParam_OptionDescription(kObject param, const char* setting, k64u index)
{
    char name[64];
    snprintf(name, sizeof(name), "%s.Description.%llu", setting, (unsigned long long)index);
    return GoProp_Text(param, name, "");
}

k32s GoExtParamInt_ValueMin(kObject param)
{
    return (k32s)GoProp_LimitMin(param, "Value");
}

k32s GoExtParamInt_ValueMax(kObject param)
{
    return (k32s)GoProp_LimitMax(param, "Value");
}

k64u GoExtParamInt_OptionCount(kObject param)
{
    return GoOpt_Count(param, "Value");
}

k32s GoExtParamInt_OptionValueAt(kObject param, k64u index)
{
    return (k32s)GoOpt_At(param, "Value", index);
}

const kChar* GoExtParamInt_OptionDescriptionAt(kObject param, k64u index)
{
    return GoExtParam_OptionDescription(param, "Value", index);
}

k64f GoExtParamFloat_ValueMin(kObject param)
{
    return GoProp_LimitMin(param, "Value");
}

k64f GoExtParamFloat_ValueMax(kObject param)
{
    return GoProp_LimitMax(param, "Value");
}

k64u GoExtParamFloat_OptionCount(kObject param)
{
    return GoOpt_Count(param, "Value");
}

k64f GoExtParamFloat_OptionValueAt(kObject param, k64u index)
{
    return GoOpt_At(param, "Value", index);
}

const kChar* GoExtParamFloat_OptionDescriptionAt(kObject param, k64u index)
{
    return GoExtParam_OptionDescription(param, "Value", index);
}

k32s GoExtParamFeature_ValueMin(kObject param)
{
    return (k32s)GoProp_LimitMin(param, "FeatureId");
}

k32s GoExtParamFeature_ValueMax(kObject param)
{
    return (k32s)GoProp_LimitMax(param, "FeatureId");
}

k64u GoExtParamFeature_OptionCount(kObject param)
{
    return GoOpt_Count(param, "FeatureId");
}

k32s GoExtParamFeature_OptionValueAt(kObject param, k64u index)
{
    return (k32s)GoOpt_At(param, "FeatureId", index);
}

const kChar* GoExtParamFeature_OptionDescriptionAt(kObject param, k64u index)
{
    return GoExtParam_OptionDescription(param, "FeatureId", index);
}

k64u GoExtParamDataInput_OptionCount(kObject param)
{
    return GoOpt_Count(param, "Value");
}

kStatus GoExtParamDataInput_SetValue(kObject param, GoDataStreamIdValue stream)
{
    kCHECK_OBJ(param, &xxGoExtParamDataInput_type);
    kCHECK(GoSetS64(param, "Value.Step", stream.step, __func__));
    kCHECK(GoSetS64(param, "Value.Id", stream.id, __func__));
    return GoSetS64(param, "Value.Source", stream.source, __func__);
}
