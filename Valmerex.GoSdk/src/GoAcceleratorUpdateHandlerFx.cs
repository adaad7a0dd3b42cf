namespace Valmerex.GoSdk
{
    /// <summary>
    /// Call back method signature for connecting to an Accelerator.
    /// </summary>
    /// <param name="value">The value.</param>
    public delegate void GoAcceleratorUpdateHandlerFx(GoAcceleratorConnectionStatus value);
}
