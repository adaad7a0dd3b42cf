/// <summary>
/// The native accelerator event codes. Valmerex.GoSdk.AcceleratorMgr.GoAcceleratorMgrAccelEvents
/// converts to this enum by raw value, so both keep the same numbers.
/// </summary>
public enum GoAcceleratorMgrAccelEvents
{
	EVENT_ACCELERATING = 0,
	EVENT_ACCELERATED = 1,
	EVENT_DECELERATING = 2,
	EVENT_DECELERATED = 3,
	EVENT_STOPPED = 4,
	EVENT_DISCONNECTED = 5,
	EVENT_PROCESS_STOPPED = 6
}
