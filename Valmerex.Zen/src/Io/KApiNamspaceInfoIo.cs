using System;

using System.Runtime.InteropServices;
using System.Security;

using Valmerex.Zen.Io;
using Valmerex.Zen.Threads;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// This doc class only exists to allow markup on the namespace.
    /// </summary>
    public class NamespaceDoc
    {
        /// <summary>Intializes a new instance of the <see cref="NamespaceDoc"/> class.</summary>
        public NamespaceDoc()
        {
        }
    }
}

namespace Valmerex.Zen.Io
{
    /// <summary>
    /// Compression types supported by the "Compression" feature.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct KCompressionType
    {
        /// <summary>
        /// The only field, so the struct is exactly one Int32 wide and can be passed where native
        /// code expects the raw code.
        /// </summary>
        private System.Int32 m_value;

        /// <summary>
        /// No compression, write uncompressed data.
        /// </summary>
        public const int Null = 0;

        /// <summary>
        /// Use ZStd for compression.
        /// </summary>
        public const int ZStd = 1;

        /// <summary>Gets the K-runtime type id for the KCompressionType type.</summary>
        public unsafe static KType KTypeId
        {	
            get
            {
                // The type id is the native address from KApiNetVersion, unchanged by the zero
                // offset.
                return (KType)System.IntPtr.Add(new System.IntPtr((void*)Module1.xxkCompressionType_type), 0);
            }
        }

        /// <summary>Gets or sets the raw value for this type.</summary>
        public System.Int32 Value
        {
            get
            {
                return m_value;
            }
            set
            {
                // Any integer is accepted, including codes other than Null and ZStd; nothing here
                // checks the range.
                m_value = value;
            }
        }

        /// <summary>Initializes a new instance of the KCompressionType type.</summary>
        public KCompressionType(int v)
        {
            m_value = v;
        }//ctor

        /// <summary>Converts a raw value to KCompressionType.</summary>
        public static implicit operator KCompressionType (int v)
        {
            KCompressionType enm;
            // Assigning the single field fully initializes the struct, which lets the local be
            // returned without calling a constructor.
            enm.m_value = v;
            return enm;
        }//cast

        /// <summary>Converts a KCompressionType to a raw value.</summary>
        public static implicit operator int (KCompressionType v)
        {
            return v.m_value;
        }//cast
        	
        /// <summary>Serves as the hash function.</summary>
        public override System.Int32 GetHashCode()
        {
            // The raw code is its own hash, so equal values always hash alike and distinct codes
            // never collide.
            return m_value;
        }//GetHashCode

        /// <summary>Determines whether the specified value is equal to the current object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public System.Boolean Equals(System.Int32 other)
        {
            return (this.m_value == other);
        }//Equals
        
        /// <summary>Determines whether the specified value is equal to the current object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public System.Boolean Equals(KCompressionType other)
        {
            return (this.m_value == other.m_value);
        }//Equals

        /// <summary>Determines whether a value is equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KCompressionType a, int b)
        {
            // Lets a constant such as KCompressionType.ZStd be compared without first wrapping it
            // in the struct.
            return (a.m_value == b);
        }//==
        /// <summary>Determines whether a value is equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KCompressionType a, KCompressionType b)
        {
            return a.Equals(b);
        }//==

        /// <summary>Determines whether a value is not equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KCompressionType a, int b)
        {
            return a.m_value != b;
        }//!=
        
        /// <summary>Determines whether a value is not equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KCompressionType a, KCompressionType b)
        {
            return !a.Equals(b);
        }//!=
    }//KCompressionType

    /// <summary>
    /// Compression presets supported by the "Compression" feature.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct KCompressionPreset
    {
        /// <summary>
        /// A single Int32 keeps this struct the same size as the native preset code.
        /// </summary>
        private System.Int32 m_value;

        /// <summary>
        /// Negative integer, higher value for faster preset with lower compression.
        /// </summary>
        public const int Min = -1;

        /// <summary>
        /// Fastpresetforcompression
        /// </summary>
        public const int Fast = -2;

        /// <summary>
        /// Defaultcompressionpreset
        /// </summary>
        public const int Default = -3;

        /// <summary>
        /// Optimizedforcompressiondensity,slowandmemoryhungry
        /// </summary>
        public const int Dense = -4;

        /// <summary>
        /// Maximumcompressionpreset,memoryhungry
        /// </summary>
        public const int Max = -5;

        /// <summary>Gets the K-runtime type id for the KCompressionPreset type.</summary>
        public unsafe static KType KTypeId
        {	
            get
            {
                // The zero offset leaves the native type pointer from KApiNetVersion unchanged.
                return (KType)System.IntPtr.Add(new System.IntPtr((void*)Module1.xxkCompressionPreset_type), 0);
            }
        }

        /// <summary>Gets or sets the raw value for this type.</summary>
        public System.Int32 Value
        {
            get
            {
                return m_value;
            }
            set
            {
                // No range check is made, so values outside -5..-1 pass through unchanged to
                // whoever reads them.
                m_value = value;
            }
        }

        /// <summary>Initializes a new instance of the KCompressionPreset type.</summary>
        public KCompressionPreset(int v)
        {
            m_value = v;
        }//ctor

        /// <summary>Converts a raw value to KCompressionPreset.</summary>
        public static implicit operator KCompressionPreset (int v)
        {
            KCompressionPreset enm;
            // Setting the only field fully initializes the struct, so no constructor call is
            // needed.
            enm.m_value = v;
            return enm;
        }//cast

        /// <summary>Converts a KCompressionPreset to a raw value.</summary>
        public static implicit operator int (KCompressionPreset v)
        {
            return v.m_value;
        }//cast
        	
        /// <summary>Serves as the hash function.</summary>
        public override System.Int32 GetHashCode()
        {
            // Returning the raw value keeps the hash consistent with Equals, which compares only
            // that value.
            return m_value;
        }//GetHashCode

        /// <summary>Determines whether the specified value is equal to the current object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public System.Boolean Equals(System.Int32 other)
        {
            return (this.m_value == other);
        }//Equals
        
        /// <summary>Determines whether the specified value is equal to the current object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public System.Boolean Equals(KCompressionPreset other)
        {
            return (this.m_value == other.m_value);
        }//Equals

        /// <summary>Determines whether a value is equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KCompressionPreset a, int b)
        {
            return (a.m_value == b);
        }//==
        /// <summary>Determines whether a value is equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KCompressionPreset a, KCompressionPreset b)
        {
            return a.Equals(b);
        }//==

        /// <summary>Determines whether a value is not equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KCompressionPreset a, int b)
        {
            return a.m_value != b;
        }//!=
        
        /// <summary>Determines whether a value is not equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KCompressionPreset a, KCompressionPreset b)
        {
            return !a.Equals(b);
        }//!=
    }//KCompressionPreset

    /// <summary>
    /// Memory alignment values.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct KMemoryAlignment
    {
        /// <summary>
        /// A single Int32 keeps the struct the size of the native alignment code.
        /// </summary>
        private System.Int32 m_value;

        /// <summary>
        /// 8-byte align. Same as standard alignment.
        /// </summary>
        public const int Bytes8 = 3;

        /// <summary>
        /// 16-byte align.
        /// </summary>
        public const int Bytes16 = 4;

        /// <summary>
        /// 32-byte align.
        /// </summary>
        public const int Bytes32 = 5;

        /// <summary>
        /// 64-byte align.
        /// </summary>
        public const int Bytes64 = 6;

        /// <summary>
        /// 128-byte align.
        /// </summary>
        public const int Bytes128 = 7;

        /// <summary>
        /// 256-byte align.
        /// </summary>
        public const int Bytes256 = 8;

        /// <summary>
        /// 512-byte align.
        /// </summary>
        public const int Bytes512 = 9;

        /// <summary>
        /// 1024-byte align.
        /// </summary>
        public const int Bytes1024 = 10;

        /// <summary>
        /// 2048-byte align.
        /// </summary>
        public const int Bytes2048 = 11;

        /// <summary>
        /// 4096-byte align.
        /// </summary>
        public const int Bytes4096 = 12;

        /// <summary>Gets the K-runtime type id for the KMemoryAlignment type.</summary>
        public unsafe static KType KTypeId
        {	
            get
            {
                // The zero offset keeps the native type pointer from KApiNetVersion as it is.
                return (KType)System.IntPtr.Add(new System.IntPtr((void*)Module1.xxkMemoryAlignment_type), 0);
            }
        }

        /// <summary>Gets or sets the raw value for this type.</summary>
        public System.Int32 Value
        {
            get
            {
                return m_value;
            }
            set
            {
                // Accepts any integer; codes outside 3..12 are stored without checking.
                m_value = value;
            }
        }

        /// <summary>Initializes a new instance of the KMemoryAlignment type.</summary>
        public KMemoryAlignment(int v)
        {
            m_value = v;
        }//ctor

        /// <summary>Converts a raw value to KMemoryAlignment.</summary>
        public static implicit operator KMemoryAlignment (int v)
        {
            KMemoryAlignment enm;
            // Assigning the only field fully initializes the struct for return.
            enm.m_value = v;
            return enm;
        }//cast

        /// <summary>Converts a KMemoryAlignment to a raw value.</summary>
        public static implicit operator int (KMemoryAlignment v)
        {
            return v.m_value;
        }//cast
        	
        /// <summary>Serves as the hash function.</summary>
        public override System.Int32 GetHashCode()
        {
            // The hash is the raw code, in line with Equals, which compares only that value.
            return m_value;
        }//GetHashCode

        /// <summary>Determines whether the specified value is equal to the current object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public System.Boolean Equals(System.Int32 other)
        {
            return (this.m_value == other);
        }//Equals
        
        /// <summary>Determines whether the specified value is equal to the current object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public System.Boolean Equals(KMemoryAlignment other)
        {
            return (this.m_value == other.m_value);
        }//Equals

        /// <summary>Determines whether a value is equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KMemoryAlignment a, int b)
        {
            // Compares directly against a raw code, so no wrapping in the struct is needed.
            return (a.m_value == b);
        }//==
        /// <summary>Determines whether a value is equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KMemoryAlignment a, KMemoryAlignment b)
        {
            return a.Equals(b);
        }//==

        /// <summary>Determines whether a value is not equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KMemoryAlignment a, int b)
        {
            return a.m_value != b;
        }//!=
        
        /// <summary>Determines whether a value is not equal to a strongly typed object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KMemoryAlignment a, KMemoryAlignment b)
        {
            return !a.Equals(b);
        }//!=
    }//KMemoryAlignment
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static IntPtr xxkCompressionPreset_type;
        internal static IntPtr xxkCompressionType_type;
        internal static IntPtr xxkMemoryAlignment_type;
    }
}
