/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the stored
 * settings of accelerators. Getters give the stored value (a default until set), setters store it within
 * the bounds that the limits give, and child objects are made once, with their type. */
#include "GoCore.h"

GO_GET(k32u, GoAccelerator_ControlPort, "ControlPort", S64)
GO_GET(k32u, GoAccelerator_HealthPort, "HealthPort", S64)
GO_GET(k32u, GoAccelerator_PrivateDataPort, "PrivateDataPort", S64)
GO_GET(k32u, GoAccelerator_PublicDataPort, "PublicDataPort", S64)
GO_SET(k32u, GoAccelerator_SetControlPort, "ControlPort", S64)
GO_SET(k32u, GoAccelerator_SetHealthPort, "HealthPort", S64)
GO_SET(k32u, GoAccelerator_SetPrivateDataPort, "PrivateDataPort", S64)
GO_SET(k32u, GoAccelerator_SetPublicDataPort, "PublicDataPort", S64)
GO_SET(k32u, GoAccelerator_SetUpgradePort, "UpgradePort", S64)
GO_SET(k32u, GoAccelerator_SetWebPort, "WebPort", S64)
GO_GET(k32u, GoAccelerator_UpgradePort, "UpgradePort", S64)
GO_GET(k32u, GoAccelerator_WebPort, "WebPort", S64)

GO_ENABLE(k32s, GoAcceleratorMgr_EnableLogging, "LoggingEnabled")
GO_ENABLED(GoAcceleratorMgr_IsLoggingEnabled, "LoggingEnabled")
