/*
 * Wraps the native data messages held in a received data set. An abstract base reads the message
 * type and stream step that every message has, and three subclasses read stamp, video and range
 * payloads. Every getter hands this.Handle to a GoSdk32 entry point and then calls
 * GC.KeepAlive(this), so the wrapper stays reachable while native code reads through its handle.
 * Scalar results are cast or wrapped in small value types. Payload members return raw native
 * pointers (Data, RowAt) or read and write through them (GoRangeMsg.Get and Set), and nothing ties
 * those pointers to the wrapper once the call returns.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk.Messages
{
    public abstract partial class GoDataMsg : KObject
    {
        /// <summary>
        /// Returns this class's static DefaultRefStyle; statics are hidden rather than overridden,
        /// so each subclass repeats this override to report its own.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { return DefaultRefStyle; } }

        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    // The exported slot is dereferenced on every read, not cached.
                    return new KType(new IntPtr(*xxGoDataMsg_type));
                }
            }
        }

        /// <summary>
        /// KRefStyle.Unmanaged is the style that instances of this class report through
        /// InternalDefaultRefStyle.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Unmanaged; } }

        public GoDataMsg(IntPtr handle) : base(handle) { }
        public GoDataMsg() { }
        /// <summary>
        /// Leaves the object without a native handle, with the given reference style for the
        /// handle that a subclass constructor creates.
        /// </summary>
        protected GoDataMsg(KRefStyle refStyle) : base(refStyle) { }
        public GoDataMessageType MessageType
        {
            // Wraps the native int code by constructing a GoDataMessageType from it; KeepAlive
            // comes after the call so the handle stays valid until the value has been read.
            get { unsafe { var __ret = new GoDataMessageType(GoDataMsg_Type(this.Handle)); GC.KeepAlive(
            this);  return __ret; } }
        }
        public GoDataStep StreamStep
        {
            // Same pattern as MessageType: the int from GoDataMsg_StreamStep is wrapped in a
            // GoDataStep value.
            get { unsafe { var __ret = new GoDataStep(GoDataMsg_StreamStep(this.Handle)); GC.KeepAlive(
            this);  return __ret; } }
        }
        public int StreamStepId
        {
            // Unlike StreamStep, the id is returned as the raw native int with no wrapping.
            get { unsafe { var __ret = GoDataMsg_StreamStepId(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }
    }


    /// <summary>
    /// Stamp message
    /// </summary>
    public partial class GoStampMsg : GoDataMsg
    {
        /// <summary>
        /// Overridden again so that stamp messages report GoStampMsg.DefaultRefStyle rather than
        /// the base class's.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { return DefaultRefStyle; } }

        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    return new KType(new IntPtr(*xxGoStampMsg_type));
                }
            }
        }

        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Unmanaged; } }

        public GoStampMsg(IntPtr handle) : base(handle) { }

		/// <summary>
		/// Source of the data
		/// </summary>
        public GoDataSource Source
        {
            // GoDataSource is built from the native int, as in the base class getters.
            get { unsafe { var __ret = new GoDataSource(GoStampMsg_Source(this.Handle)); GC.KeepAlive(
            this);  return __ret; } }
        }

		/// <summary>
		/// Number of data points
		/// </summary>
        public Int64 Count
        {
            // The unsigned native count is cast to Int64 without a check.
            get { unsafe { var __ret = GoStampMsg_Count(this.Handle); GC.KeepAlive(
            this);  return (Int64)__ret; } }
        }

		/// <summary>
		/// Get a time stamp by index
		/// </summary>
        public GoStamp Get(Int64 index)
        {
            // GoStampMsg_At returns a pointer to the stamp at index. The GoStamp(void*)
            // constructor either copies its 64 bytes into a managed struct or throws
            // KException(-999) on a null pointer. The initial default value is therefore always
            // replaced, or no value is returned at all. As elsewhere, index -1 reaches native code
            // as 18446744073709551615.
            GoStamp __ret = new GoStamp(); unsafe { __ret = new GoStamp(GoStampMsg_At(this.Handle, (System.UInt64)index)); GC.KeepAlive(
            this); } return __ret; 
        }
        /// <summary>
        /// Pointer to data
        /// </summary>
        public IntPtr Data
        {
            // Address of the element at index 0, from the same At call that Get uses. GC.KeepAlive
            // covers only this call, so holding the returned IntPtr does not keep the message or
            // its wrapper alive.
            get { unsafe { var __ret = new IntPtr(GoStampMsg_At(this.Handle, 0)); GC.KeepAlive(
            this);  return __ret; } }
        }
    }
    /// <summary>
    /// Video message
    /// </summary>
    public partial class GoVideoMsg : GoDataMsg
    {
        /// <summary>
        /// Reports GoVideoMsg.DefaultRefStyle, for the same reason as in GoStampMsg.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { return DefaultRefStyle; } }

        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    return new KType(new IntPtr(*xxGoVideoMsg_type));
                }
            }
        }

        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Unmanaged; } }

        public GoVideoMsg(IntPtr handle) : base(handle) { }
        /// <summary>
        /// Source of data
        /// </summary>
        public GoDataSource Source
        {
            // Built like GoStampMsg.Source, but from this message's own entry point.
            get { unsafe { var __ret = new GoDataSource(GoVideoMsg_Source(this.Handle)); GC.KeepAlive(
            this);  return __ret; } }
        }
        /// <summary>
        /// Camera index (one-tap)
        /// </summary>
        public int CameraIndex
        {
            get { unsafe { var __ret = GoVideoMsg_CameraIndex(this.Handle); GC.KeepAlive(
            this);  return (int)__ret; } }
        }
        /// <summary>
        /// Width of image in pixels
        /// </summary>
        public int Width
        {
            // Width times PixelSize gives the bytes of pixel data per row; for example, 640 pixels
            // of 2 bytes are 1280 bytes. The start of each row comes from RowAt, not from this
            // product.
            get { unsafe { var __ret = GoVideoMsg_Width(this.Handle); GC.KeepAlive(
            this);  return (int)__ret; } }
        }
        /// <summary>
        /// Height of image in pixels
        /// </summary>
        public int Height
        {
            // Height bounds the y values that callers pass to RowAt, from 0 to Height - 1.
            get { unsafe { var __ret = GoVideoMsg_Height(this.Handle); GC.KeepAlive(
            this);  return (int)__ret; } }
        }
        /// <summary>
        ///  Pixel data type
        /// </summary>
        public GoPixelType PixelType
        {
            // GoPixelType is constructed from the native int, while PixelFormat and Cfa below are
            // plain enum casts.
            get { unsafe { var __ret = new GoPixelType(GoVideoMsg_PixelType(this.Handle)); GC.KeepAlive(
            this);  return __ret; } }
        }
        /// <summary>
        /// Pixel size in bytes
        /// </summary>
        public int PixelSize
        {
            get { unsafe { var __ret = GoVideoMsg_PixelSize(this.Handle); GC.KeepAlive(
            this);  return (int)__ret; } }
        }

        /// <summary>
        /// Pixel format
        /// </summary>
        public Zen.Data.KPixelFormat PixelFormat
        {
            // A C# enum cast never checks its value, so a native code with no named KPixelFormat
            // member comes through as an unnamed enum value.
            get { unsafe { var __ret = (Zen.Data.KPixelFormat)GoVideoMsg_PixelFormat(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }
        /// <summary>
        ///  CFA type
        /// </summary>
        public Zen.Data.KCfa Cfa
        {
            // Same unchecked enum cast as PixelFormat, into KCfa.
            get { unsafe { var __ret = (Zen.Data.KCfa)GoVideoMsg_Cfa(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }
        /// <summary>
        ///  Pointer to image row
        /// </summary>
        public IntPtr RowAt(int y)
        {
            // Returns the address of row y inside the native image. The int y is widened to
            // UInt64, so y = -1 becomes 18446744073709551615 with no check here. As with Data, the
            // IntPtr does not keep the message alive after this call.
            IntPtr __ret = new IntPtr(); unsafe { __ret = new IntPtr(GoVideoMsg_RowAt(this.Handle, (System.UInt64)y)); GC.KeepAlive(
            this); } return __ret; 
        }
        /// <summary>
        ///  Exposure index
        /// </summary>
        public int ExposureIndex
        {
            get { unsafe { var __ret = GoVideoMsg_ExposureIndex(this.Handle); GC.KeepAlive(
            this);  return (int)__ret; } }
        }
        /// <summary>
        ///  Exposure in ns
        /// </summary>
        public UInt32 Exposure
        {
            get { unsafe { var __ret = GoVideoMsg_Exposure(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }
        /// <summary>
        ///  Flip X mode enabled
        /// </summary>
        public bool IsFlippedX
        {
            // The attribute declares one-byte bool marshalling for the getter's return; the value
            // itself comes from KInternalUtils.ToBool applied to the native byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get { unsafe { var __ret = GoVideoMsg_IsFlippedX(this.Handle); GC.KeepAlive(
            this);  return KInternalUtils.ToBool(__ret); } }
        }
        /// <summary>
        ///  Flip Y mode enabled
        /// </summary>
        public bool IsFlippedY
        {
            // Same one-byte bool handling as IsFlippedX.
            [return: MarshalAs(UnmanagedType.U1)]
            get { unsafe { var __ret = GoVideoMsg_IsFlippedY(this.Handle); GC.KeepAlive(
            this);  return KInternalUtils.ToBool(__ret); } }
        }
        /// <summary>
        ///  Transpose mode enabled
        /// </summary>
        public bool IsTransposed
        {
            // Same one-byte bool handling as IsFlippedX.
            [return: MarshalAs(UnmanagedType.U1)]
            get { unsafe { var __ret = GoVideoMsg_IsTransposed(this.Handle); GC.KeepAlive(
            this);  return KInternalUtils.ToBool(__ret); } }
        }
    }

    /// <summary>
    /// Range data message
    /// </summary>
    public partial class GoRangeMsg : GoDataMsg
    {
        /// <summary>
        /// Reports GoRangeMsg.DefaultRefStyle, for the same reason as in the other message classes.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { return DefaultRefStyle; } }

        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    return new KType(new IntPtr(*xxGoRangeMsg_type));
                }
            }
        }

        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Unmanaged; } }

        public GoRangeMsg(IntPtr handle) : base(handle) { }

		/// <summary>
		/// Source of the data
		/// </summary>
        public GoDataSource Source
        {
            get { unsafe { var __ret = new GoDataSource(GoRangeMsg_Source(this.Handle)); GC.KeepAlive(
            this);  return __ret; } }
        }

		/// <summary>
		/// Number of data points
		/// </summary>
        public Int64 Count
        {
            // Unchecked cast of the unsigned native count to Int64, as in GoStampMsg.Count.
            get { unsafe { var __ret = GoRangeMsg_Count(this.Handle); GC.KeepAlive(
            this);  return (Int64)__ret; } }
        }
		/// <summary>
		/// The Z resolution in nm
		/// </summary>
        public Int32 ZResolution
        {
            // The native int is passed through as Int32, so the value is unchanged.
            get { unsafe { var __ret = GoRangeMsg_ZResolution(this.Handle); GC.KeepAlive(
            this);  return (Int32)__ret; } }
        }
		/// <summary>
		/// The Z offset
		/// </summary>
        public Int32 ZOffset
        {
            get { unsafe { var __ret = GoRangeMsg_ZOffset(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }

		/// <summary>
		/// Set the data point value
		/// </summary>
        public void Set(Int64 index, Int16 value)
        {
            // Writes straight into the native buffer through the short pointer that GoRangeMsg_At
            // returns. The change lands in the message itself and is seen by later Get calls and
            // by anyone reading through Data. The index is widened to UInt64 the same way as in
            // Get.
            unsafe { GoRangeMsg_At(this.Handle, (System.UInt64)index)[0] = value;  }
            // KeepAlive follows the write, so the handle whose buffer was written stays valid
            // through it.
            GC.KeepAlive(this);
                    }
		/// <summary>
		/// Get the data point value
		/// </summary>
        public Int16 Get(Int64 index)
        {
            // Reads the 16-bit value at index through the same native pointer that Set writes
            // through; since At returns short*, each point is two bytes.
            Int16 __ret = new Int16(); unsafe { __ret = GoRangeMsg_At(this.Handle, (System.UInt64)index)[0]; GC.KeepAlive(
            this); } return __ret; 
        }
        /// <summary>
        /// Pointer to data
        /// </summary>
        public IntPtr Data
        {
            // Base address of the 16-bit point values; like the other Data properties, the IntPtr
            // does not extend the message's lifetime.
            get { unsafe { var __ret = new IntPtr(GoRangeMsg_At(this.Handle, 0)); GC.KeepAlive(
            this);  return __ret; } }
        }

		/// <summary>
		/// Exposure in ns
		/// </summary>
        public UInt32 Exposure
        {
            get { unsafe { var __ret = GoRangeMsg_Exposure(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }

    }


}

namespace Valmerex.GoSdk.Messages
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoDataMsg
    {
        /// <summary>
        /// The base message's entry points, bound by exact name in GoSdk32 with cdecl; their int
        /// results are the codes that the base getters wrap.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoDataMsg_StreamStep(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoDataMsg_StreamStepId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoDataMsg_Type(IntPtr self);
        /// <summary>
        /// Resolved once when the class's static fields initialize; KTypeId dereferences it on
        /// every read.
        /// </summary>
        internal static unsafe void** xxGoDataMsg_type = (void**)Module1.Export("xxGoDataMsg_type");
    }
}

namespace Valmerex.GoSdk.Messages
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoRangeMsg
    {
        /// <summary>
        /// Returns a pointer to one 16-bit point; Get and Set read and write through it, and Data
        /// uses index 0.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern short* GoRangeMsg_At(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoRangeMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoRangeMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeMsg_ZOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeMsg_ZResolution(IntPtr self);
        internal static unsafe void** xxGoRangeMsg_type = (void**)Module1.Export("xxGoRangeMsg_type");
    }
}

namespace Valmerex.GoSdk.Messages
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoStampMsg
    {
        /// <summary>
        /// Untyped pointer to a stamp record, which GoStamp's constructor reinterprets as a 64-byte
        /// GoStamp.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoStampMsg_At(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoStampMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoStampMsg_Source(IntPtr self);
        internal static unsafe void** xxGoStampMsg_type = (void**)Module1.Export("xxGoStampMsg_type");
    }
}

namespace Valmerex.GoSdk.Messages
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoVideoMsg
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_CameraIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_Cfa(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoVideoMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_ExposureIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_Height(IntPtr self);
        /// <summary>
        /// Each flag comes back as a byte that its getter passes to ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoVideoMsg_IsFlippedX(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoVideoMsg_IsFlippedY(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoVideoMsg_IsTransposed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_PixelFormat(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_PixelSize(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_PixelType(IntPtr self);
        /// <summary>
        /// Row address for RowAt, returned untyped and wrapped as an IntPtr by the caller.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoVideoMsg_RowAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoVideoMsg_Width(IntPtr self);
        internal static unsafe void** xxGoVideoMsg_type = (void**)Module1.Export("xxGoVideoMsg_type");
    }
}
