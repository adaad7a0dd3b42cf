using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Data
{
    /// <summary>
    /// Array of characters.<br/>
    /// </summary>
    public class KString : KObject
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }
        /// <summary>
        /// Type identifier.<br/>
        /// </summary>
        public static unsafe KType KTypeId
        {
            get
            {
                IntPtr handle = new IntPtr(Module1.__imp_xxkString_type);
                return new KType(handle);
            }
        }
        /// <summary>
        /// Default reference behaviour.<br/>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                return KRefStyle.Auto;
            }
        }
        /// <summary>
        /// Constructor.<br/>
        /// Copies the external object reference provided by the argument (does not copy by value).<br/>
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="refStyle">The reference style</param>
        public KString(IntPtr handle, KRefStyle refStyle) : base(handle, refStyle)
        {
        }
        /// <summary>
        /// Constructor.<br/>
        /// Copies the external object reference provided by the argument (does not copy by value).<br/>
        /// </summary>
        /// <param name="handle">The handle.</param>
        public KString(IntPtr handle) : base(handle, KRefStyle.Auto)
        {
        }
        /// <summary>
        /// Constructor.<br/>
        /// Creates a native string holding a copy of the text.<br/>
        /// </summary>
        /// <param name="text">The text.</param>
        public unsafe KString(string text) : base(KRefStyle.Auto)
        {
            IntPtr handle;
            KInternalUtils.Check(Module1.kString_Construct(&handle, KInternalUtils.StringToChar(text), IntPtr.Zero));
            Handle = handle;
        }
        /// <summary>
        /// Constructor.<br/>
        /// Creates an empty native string.<br/>
        /// </summary>
        public KString() : this(string.Empty)
        {
        }
        /// <summary>
        /// Pointer to the null-terminated characters.<br/>
        /// </summary>
        public unsafe sbyte* CharPtr
        {
            get
            {
                sbyte* result = Module1.kString_Chars(Handle);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// The number of characters.<br/>
        /// </summary>
        public unsafe long Length
        {
            get
            {
                long result = (long)Module1.kString_Length(Handle);
                GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Replaces the content with a copy of the text.<br/>
        /// </summary>
        /// <param name="text">The text.</param>
        public unsafe void Set(string text)
        {
            KInternalUtils.Check(Module1.kString_Set(Handle, KInternalUtils.StringToChar(text)));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The native handle.<br/>
        /// </summary>
        public IntPtr ToHandle()
        {
            return Handle;
        }
        /// <summary>
        /// The text.<br/>
        /// </summary>
        public override unsafe string ToString()
        {
            return KInternalUtils.TextToString(CharPtr);
        }
        /// <summary>
        /// Assigns by copying.<br/>
        /// </summary>
        /// <param name="source">The source string.</param>
        public unsafe void Assign(KString source)
        {
            // The native side copies the contents, so later changes to source do not affect this
            // string.
            void* hSource = KInternalUtils.ToHandle(source);
            int t = Module1.kString_Assign(Handle, hSource);
            KInternalUtils.Check(t);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Removes all elements from the string.<br/>
        /// </summary>
        public unsafe void Clear()
        {
            int t = Module1.kString_Clear(Handle);
            KInternalUtils.Check(t);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets capacity.<br/>
        /// </summary>
        /// <param name="minimumCapacity">The minimum required capacity.</param>
        public unsafe void Reserve(long minimumCapacity)
        {
            // Capacity is reinterpreted as unsigned; a negative value becomes a very large
            // request.
            int t = Module1.kString_Reserve(Handle, (ulong)minimumCapacity);
            KInternalUtils.Check(t);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the length.<br/>
        /// </summary>
        /// <param name="length">The new array length.</param>
        public unsafe void SetLength(long length)
        {
            // The length is reinterpreted as unsigned; a negative value becomes a very large
            // length.
            int t = Module1.kString_SetLength(Handle, (ulong)length);
            KInternalUtils.Check(t);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Erases superfluous elements.<br/>
        /// </summary>
        public unsafe void Trim()
        {
            int t = Module1.kString_Trim(Handle);
            KInternalUtils.Check(t);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Compares this with other.<br/>
        /// </summary>
        /// <param name="other">The other object.</param>
        public override unsafe bool Equals(object other)
        {
            // KString operands are compared natively by content, not by wrapper identity.
            KString asKString = other as KString;
            if (asKString != null)
            {
                void* hOther = KInternalUtils.ToHandle(asKString);
                // KeepAlive follows the native call so this wrapper is not finalized while its
                // handle is in use.
                bool result = KInternalUtils.ToBool(Module1.kString_Equals(Handle, hOther));
                GC.KeepAlive(this);
                return result;
            }
            // A plain string is compared against this string's ToString text, so Equals is not
            // symmetric with string.Equals.
            string asString = other as string;
            if (asString != null)
            {
                bool result = ToString().Equals(other);
                GC.KeepAlive(this);
                return result;
            }
            // Any other type, including null, is never equal.
            GC.KeepAlive(this);
            return false;
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kString_Equals(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kString_Assign(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kString_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kString_Reserve(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kString_SetLength(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kString_Trim(IntPtr self);
        internal static unsafe void** __imp_xxkString_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kString_Construct(IntPtr* str, sbyte* text, IntPtr allocator);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kString_Chars(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kString_Length(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kString_Set(IntPtr self, sbyte* text);
    }
}
