using System;
using System.Runtime.InteropServices;

namespace Valmerex.Zen
{
	/// <summary>
	/// kTypeVersionInfo information. Contains version and format information about a kType.
	/// Definition must exactly match the Kapi-C definition.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Pack = 8, Size = 104)]
	public struct KTypeVersionInfo
	{
		/// <summary>
		/// Offsets 0..16 hold the 16-byte format name, 16..20 the version, 20..84 the 64-byte
		/// identifier, then, aligned to 8, two 8-byte pointers at 88 and 96, ending at 104, the declared Size.
		/// </summary>
		[FieldOffset(16)]
		public KVersion FormatVersion;

		[FieldOffset(0)]
		private KText16 m_format;

		[FieldOffset(20)]
		private KText64 m_guid;

		/// <summary>
		/// Eight bytes wide, as function addresses are in a 64-bit process.
		/// </summary>
		[FieldOffset(88)]
		private KPointer m_serialize;

		[FieldOffset(96)]
		private KPointer m_deserialize;

		public string Format => m_format.ToString();

		public string Guid => m_guid.ToString();

		public unsafe IntPtr Serialize => new IntPtr(m_serialize.Value);

		public unsafe IntPtr Deserialize => new IntPtr(m_deserialize.Value);
	}
}
