/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the tool
 * types that the tools list offers, and the tools list, tool, measurement and feature state that the
 * other stand-in files share. */
#ifndef GO_TOOLS_H
#define GO_TOOLS_H

#include "GoCore.h"

/* A child object that a tool's wrapper class hands out (a measurement, a feature, a region or another
 * setting object): made once, with its type, under the name that its getter reads. */
typedef struct GoToolChild
{
    const char* name;
    kType type;
} GoToolChild;

/* GoExtParamType values (the C# GoExtParamType constants). */
#define GO_EXT_PARAM_INT 0
#define GO_EXT_PARAM_FLOAT 1
#define GO_EXT_PARAM_BOOL 2
#define GO_EXT_PARAM_STRING 3
#define GO_EXT_PARAM_PROFILE_REGION 4
#define GO_EXT_PARAM_SURFACE_REGION_3D 5
#define GO_EXT_PARAM_SURFACE_REGION_2D 6
#define GO_EXT_PARAM_FEATURE 7
#define GO_EXT_PARAM_DATA_INPUT 9
#define GO_EXT_PARAM_POINT_SET_REGION 10

/* An option of an extensible tool parameter: its value and description (a list ends with a NULL
 * description). */
typedef struct GoExtOptionDef
{
    k64f value;
    const char* description;
} GoExtOptionDef;

/* A parameter of an extensible tool type or of one of its measurements: its id, label, GoExtParamType
 * value, unit, default (a number, a switch, a feature id or the point count of a point set region; a
 * text for a string parameter), bounds where limited, and options (or NULL). A list ends with a NULL id. */
typedef struct GoExtParamDef
{
    const char* id;
    const char* label;
    k32s type;
    const char* unit;
    k64f value;
    const char* text;
    kBool limited;
    k64f min;
    k64f max;
    const GoExtOptionDef* options;
} GoExtParamDef;

/* The parameters of the measurement that the tool type makes under that child name. */
typedef struct GoExtMeasurementDef
{
    const char* name;
    const GoExtParamDef* params;
} GoExtMeasurementDef;

/* A data output of an extensible tool type: its name, type name and GoDataType value. */
typedef struct GoExtOutputDef
{
    const char* name;
    const char* type;
    k32s dataType;
} GoExtOutputDef;

/* What an extensible tool type adds to its children: its version, display name, parameters, the
 * parameters of its measurements and its data outputs (each list ends with a NULL name or id). */
typedef struct GoExtKind
{
    const char* version;
    const char* displayName;
    const GoExtParamDef* params;
    const GoExtMeasurementDef* measurements;
    const GoExtOutputDef* outputs;
} GoExtKind;

/* A tool type that the stand-in offers: its GoToolType value, its option name, its type record, its
 * children (the list ends with a NULL name) and, for an extensible tool type, what it adds. */
typedef struct GoToolKind
{
    k32s toolType;
    const char* name;
    kType type;
    const GoToolChild* children;
    const GoExtKind* ext;
} GoToolKind;

kSize GoToolKind_Count(void);
const GoToolKind* GoToolKind_At(kSize index);
/* The kind of a GoToolType value, or NULL when the stand-in does not offer it. */
const GoToolKind* GoToolKind_Find(k32s toolType);
/* Makes the parameters and data outputs of an extensible tool that AddTool made (its measurements and
 * features are children of the kind), and the parameters of its measurements. */
kStatus GoExtTool_Make(kObject tool, const GoToolKind* kind);
/* The GoMeasurementType value of a measurement type record (or of its nearest base), or -1. */
k32s GoMeasurementKind_Of(kType type);

/* The tools of a GoTools object, and a tool's measurements and features, in order; each list holds
 * one reference per item. */
GoList* GoTools_Tools(kObject tools);
GoList* GoTool_Measurements(kObject tool);
GoList* GoTool_Features(kObject tool);

/* Makes a measurement of the type for a tool that is in a tools list, adds it to the tool's
 * measurements and gives it the lowest id that no measurement of that tools list has. With a name, the
 * measurement is also the tool's child of that name (its named getter returns it); without, the list
 * holds its only reference. Returns NULL when out of memory. */
kObject GoTool_NewMeasurement(kObject tool, const char* name, kType type);
/* The same for a feature; its TypeId is its position among the tool's features when it was made. */
kObject GoTool_NewFeature(kObject tool, const char* name, kType type);

#endif
