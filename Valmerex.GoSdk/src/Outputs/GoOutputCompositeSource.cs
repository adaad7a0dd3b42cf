using System;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk.Outputs {

/// <summary>
/// One composite source of an Ethernet output (GoEthernet.AddCompositeSource): the id of a source
/// and the data source it is read from. The layout is that of the 8-byte native structure.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 8, Pack = 16)]
public struct GoOutputCompositeSource
{
    [FieldOffset(0)]
	public int Id;

    [FieldOffset(4)]
	public GoDataSource DataSource;
}

} // namespace Valmerex.GoSdk.Outputs
