using Valmerex.GoSdk.Messages;

namespace Valmerex.GoSdk
{
    /// <summary>
    /// Call back method signature for receiving <see cref="GoDataSet"/> Data.
    /// </summary>
    /// <param name="dataSet">The data.</param>
    public delegate void GoSensorDataSetFx(GoDataSet dataSet);
}
