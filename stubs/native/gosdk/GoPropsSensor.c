/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the stored
 * settings of the system, sensors, transform, multiplex banks and calibration. Getters give the stored
 * value (a default until set), setters store it within the bounds that the limits give, and child objects
 * are made once, with their type. */
#include "GoCore.h"

GO_ENABLED(GoSensor_AutoStartEnabled, "AutoStartEnabled")
GO_GET(k32u, GoSensor_ControlPort, "ControlPort", S64)
GO_GET(k32u, GoSensor_DataPort, "DataPort", S64)
GO_ENABLE(k8u, GoSensor_EnableAutoStart, "AutoStartEnabled")
GO_ENABLE(k8u, GoSensor_EnableHeartbeat, "HeartbeatEnabled")
GO_ENABLE(k8u, GoSensor_EnableQuickEdit, "QuickEditEnabled")
GO_ENABLE(k8u, GoSensor_EnableRecording, "RecordingEnabled")
GO_GET(k32u, GoSensor_HealthPort, "HealthPort", S64)
GO_ENABLED(GoSensor_HeartbeatEnabled, "HeartbeatEnabled")
GO_GET(k64u, GoSensor_HeartbeatTimeout, "HeartbeatTimeout", S64)
GO_GET(k32s, GoSensor_InputSource, "InputSource", S64)
GO_CHILD(GoSensor_Output, "Output", GoOutput)
GO_ENABLED(GoSensor_QuickEditEnabled, "QuickEditEnabled")
GO_ENABLED(GoSensor_RecordingEnabled, "RecordingEnabled")
GO_SET(k32u, GoSensor_SetControlPort, "ControlPort", S64)
GO_SET(k32u, GoSensor_SetDataPort, "DataPort", S64)
GO_SET(k32u, GoSensor_SetHealthPort, "HealthPort", S64)
GO_SET(k64u, GoSensor_SetHeartbeatTimeout, "HeartbeatTimeout", S64)
GO_SET(k32s, GoSensor_SetInputSource, "InputSource", S64)
GO_SET(k32u, GoSensor_SetUpgradePort, "UpgradePort", S64)
GO_CHILD(GoSensor_Setup, "Setup", GoSetup)
GO_CHILD(GoSensor_Tools, "Tools", GoTools)
GO_CHILD(GoSensor_Transform, "Transform", GoTransform)
GO_GET(k32u, GoSensor_UpgradePort, "UpgradePort", S64)

GO_GET(k64u, GoSystem_DataCapacity, "DataCapacity", S64)
GO_ENABLED(GoSystem_DiscoveryCompatibilityEnabled, "DiscoveryCompatibilityEnabled")
GO_ENABLE(k8s, GoSystem_EnableDiscoveryCompatibility, "DiscoveryCompatibilityEnabled")
GO_SET(k64u, GoSystem_SetDataCapacity, "DataCapacity", S64)

GO_GET(k64f, GoTransform_EncoderResolution, "EncoderResolution", F64)
GO_SET(k64f, GoTransform_SetEncoderResolution, "EncoderResolution", F64)
GO_SET(k64f, GoTransform_SetSpeed, "Speed", F64)
GO_GET(k64f, GoTransform_Speed, "Speed", F64)
