using System;

using System.Runtime.InteropServices;
using System.Security;

using Valmerex.Zen.Io;
using Valmerex.Zen.Threads;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;

namespace Valmerex.Zen
{
    /// <summary>
    /// The layout is 64 + 64 + 8 = 136 bytes, and the offsets must match the native record byte for
    /// byte because instances are read straight from native memory.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Explicit, Pack = 16, Size = 136)]
    public struct KMethodInfo 
    {
        [FieldOffset(0)]
        KText64 m_methodName;

        [FieldOffset(64)]
        KText64 m_functionName;

        /// <summary>
        /// Offset 128 directly follows the two 64-byte text fields.
        /// </summary>
        [FieldOffset(128)]
        KPointer m_function;

        /// <summary>
        /// The name of the method.
        /// </summary>
        public System.String MethodName
        {
            get
            {
                return m_methodName.ToString();
            }
        }

        /// <summary>
        /// The name of the function that implements the method.
        /// </summary>
        public System.String FunctionName
        {
            get
            {
                return m_functionName.ToString();
            }
        }

        /// <summary>
        /// Pointer to the function that implements the method.
        /// </summary>
        public unsafe System.IntPtr Function
        {
            get
            {
                // The address is copied as is; the target is not checked here, so the result may
                // be zero.
                return new System.IntPtr(m_function.Value);
            }
        }
    }

    /// <summary>
    /// The layout is 4 + 64 + 64 = 132 bytes: a 4-byte value, then two 64-byte text fields.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Explicit, Pack = 16, Size = 132)]
    public struct KEnumeratorInfo 
    {
        [FieldOffset(0)]
        public K32s Value;

        /// <summary>
        /// Offset 4 places the name directly after the 4-byte value, with no padding before it.
        /// </summary>
        [FieldOffset(4)]
        private KText64 m_name;

        [FieldOffset(68)]
        private KText64 m_displayName;

        /// <summary>
        /// The name of the enumerator.
        /// </summary>
        public System.String Name
        {
            get
            {
                return (System.String)m_name;
            }
        }

        /// <summary>
        /// The display name of the enumerator.
        /// </summary>
        public System.String DisplayName
        {
            get
            {
                return (System.String)m_displayName;
            }
        }
    }
}
