/*
 * Mirrors a native 64-byte network address record (a DHCP flag plus address, mask and gateway) at
 * fixed offsets, so its memory matches the native layout. A static constructor checks that size
 * once, before the type is first used. KTypeId wraps a native type handle read from an exported
 * symbol. Equality compares field by field, and the operators delegate to it.
 */
using Valmerex.Zen;
using Valmerex.Zen.Io;
using System;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk
{
    [StructLayout(LayoutKind.Explicit, Pack = 16, Size = 64)]
    public partial struct GoAddressInfo
    {
        [FieldOffset(0)] public bool UseDhcp;
        /// <summary>
        /// Each KIpAddress takes 20 bytes, so the offsets chain: 4 + 20 = 24 for Mask, 24 + 20 = 44
        /// for Gateway, and 44 + 20 = 64 is the struct's end.
        /// </summary>
        [FieldOffset(4)] public KIpAddress Address; //size=20 KX_IP_ADDRESS_BYTE_COUNT
        [FieldOffset(24)] public KIpAddress Mask;
        [FieldOffset(44)] public KIpAddress Gateway;
        static unsafe GoAddressInfo()
        {
            // If the managed size differs from 64, the throw makes type initialization fail, so
            // every later use of the type throws instead of reading misaligned fields.
            if (sizeof(GoAddressInfo) != 64)
                throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", ("GoAddressInfo")));
        }
        public static unsafe KType KTypeId
        {
            get
            {
                // The pointer comes from the static field, which is resolved once when the type
                // initializes, so each get wraps the same handle.
                IntPtr p = new IntPtr(net_valmerex_zen_type_xxGoAddressInfo);
                return new KType(p);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // A null value or a boxed value of any other type returns false before the cast.
            if (!(obj is GoAddressInfo))
                return false;
            return Equals((GoAddressInfo)obj);
        }
        /// <summary>
        /// Compares the DHCP flag and the three addresses.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoAddressInfo other)
        {
            return UseDhcp == other.UseDhcp && Address.Equals(other.Address) && Mask.Equals(other.Mask) && Gateway.Equals(other.Gateway);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoAddressInfo a, GoAddressInfo b) { return a.Equals(b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoAddressInfo a, GoAddressInfo b) { return !a.Equals(b); }
    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial struct GoAddressInfo
    {
        internal static unsafe void* net_valmerex_zen_type_xxGoAddressInfo = (void*)Module1.Export("xxGoAddressInfo_type");
    }
}
