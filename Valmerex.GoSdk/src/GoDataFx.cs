using Valmerex.Zen;

namespace Valmerex.GoSdk
{
    /// <summary>
    /// Call back method signature for receiving data.
    /// </summary> 
    /// <param name="data">The data.</param>
    public delegate void GoDataFx(KObject data);
}
