using System.Runtime.InteropServices;
using Valmerex.Zen;

#region class GoDiscoveryProperty
/// <summary>
/// The native discovery property that GoDiscoveryExtInfo_PropertyAt points to: a 256-byte name
/// and a 256-byte value, the layout of Valmerex.GoSdk.Messages.GoDiscoveryProperty.
/// </summary>
[StructLayout( LayoutKind.Explicit, Size = 512 )]
internal struct GoDiscoveryProperty
{
	[FieldOffset( 0 )]
	public KText256 Name;

	[FieldOffset( 256 )]
	public KText256 Value;

	public static explicit operator Valmerex.GoSdk.Messages.GoDiscoveryProperty( GoDiscoveryProperty property )
	{
		Valmerex.GoSdk.Messages.GoDiscoveryProperty result = default( Valmerex.GoSdk.Messages.GoDiscoveryProperty );
		result.Name = property.Name;
		result.Value = property.Value;
		return result;
	}
}
#endregion
