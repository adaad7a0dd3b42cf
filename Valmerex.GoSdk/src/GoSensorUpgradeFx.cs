namespace Valmerex.GoSdk
{
    /// <summary>
    /// Call back method signature for upgrading firmware on a sensor
    /// </summary>
    /// <param name="progress">The progress.</param>
    public delegate void GoSensorUpgradeFx(double progress);
}
