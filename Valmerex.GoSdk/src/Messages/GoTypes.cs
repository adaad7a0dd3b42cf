/*
 * Defines structs whose managed layout mirrors native GoSdk records: GoStamp, a 64-byte time stamp
 * record copied out of stamp messages, and Go3dTransform64f, a 96-byte block of twelve doubles.
 * Each struct fixes its field offsets explicitly and checks its own size in a static constructor,
 * so a mismatch stops the type from being used rather than letting it misread native memory. Both
 * structs give value equality by comparing every field, and both look up a native type descriptor
 * through an exported slot.
 */
using Valmerex.Zen;
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// Namespace for GoSdk message classes
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGenerated]
    public class NamespaceDoc
    {
    }
    /// <summary>
    /// Time stamp information
    /// </summary>
    /// <remarks>
    /// Size is 64. Alignment is 16.  Field offsets: { FrameIndex=0, Timestamp=8, Encoder=16, EncoderAtZ=24, Status=32, Id=40, Reserved32u=44, Reserved64u=48, PtpTimestamp=56 };
    /// Marshalling attribution are optimized for layout managed/unmanaged equivalence.
    /// </remarks>
    [StructLayout(LayoutKind.Explicit, Pack = 16, Size = 64)]
    public partial struct GoStamp // size=64, alignment=16 
    {
        /// <summary>
        /// Type check for GoStamp
        /// </summary>
        static unsafe GoStamp()
        {
            // A throw here makes type initialization fail, so the first use of GoStamp raises
            // TypeInitializationException wrapping this error. The offsets below end at 56 + 8 =
            // 64, which matches the check.
            if (sizeof(GoStamp) != 64)
                throw new InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoStamp"));
        }

        public static unsafe KType KTypeId
        {
            get
            {
                // Read on each access from the slot that was resolved when the struct's static
                // fields were initialized.
                return new KType(new IntPtr(*xxGoStamp_type));
            }
        }
        [FieldOffset(0)]
        public UInt64 FrameIndex;
        [FieldOffset(8)]
        public UInt64 Timestamp;
        [FieldOffset(16)]
        public Int64 Encoder;
        [FieldOffset(24)]
        public Int64 EncoderAtZ;
        [FieldOffset(32)]
        public UInt64 Status;
        /// <summary>
        /// Id and Reserved32u are the two 4-byte fields that share bytes 40 to 47; every other
        /// field is 8 bytes.
        /// </summary>
        [FieldOffset(40)]
        public UInt32 Id;
        [FieldOffset(44)]
        public UInt32 Reserved32u;
        [FieldOffset(48)]
        public UInt64 Reserved64u;
        [FieldOffset(56)]
        public UInt64 PtpTimestamp;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Null and boxed values of any other type are unequal; a boxed GoStamp is unboxed and
            // compared field by field.
            if (!(obj is GoStamp))
                return false;

            return Equals((GoStamp)obj);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoStamp a, GoStamp b)
        {
            return a.Equals(b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoStamp a, GoStamp b)
        {
            return !a.Equals(b);
        }



        /// <summary>
        /// Copies the stamp that a native pointer (GoStampMsg_At) points to; a null pointer means
        /// that the message holds no stamp at that index.
        /// </summary>
        internal unsafe GoStamp(void* stamp)
        {
            if (stamp == null)
                throw new KException(-999);
            // Copies the whole 64-byte record, so later changes to the native stamp are not seen
            // in this copy.
            this = *(GoStamp*)stamp;
        }

        /// <summary>
        /// Compares every field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoStamp other)
        {
            return FrameIndex == other.FrameIndex && Timestamp == other.Timestamp && Encoder == other.Encoder
                && EncoderAtZ == other.EncoderAtZ && Status == other.Status && Id == other.Id
                && Reserved32u == other.Reserved32u && Reserved64u == other.Reserved64u && PtpTimestamp == other.PtpTimestamp;
        }
    }

    [StructLayout(LayoutKind.Explicit, Pack = 16, Size = 96)]
    public partial struct Go3dTransform64f // size=96, alignment=16 
    {
        /// <summary>
        /// Type check for Go3dTransform64f
        /// </summary>
        static unsafe Go3dTransform64f()
        {
            // Twelve 8-byte doubles give 12 x 8 = 96 bytes; a different size fails type
            // initialization, as for GoStamp.
            if (sizeof(Go3dTransform64f) != 96)
                throw new InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "Go3dTransform64f"));
        }

        public static unsafe KType KTypeId
        {
            get
            {
                return new KType(new IntPtr(*xxGo3dTransform64f_type));
            }
        }
        /// <summary>
        /// Fields are laid out row by row: the x, y and z rows each hold three terms and a t term,
        /// at 8-byte steps from offset 0 to 88.
        /// </summary>
        [FieldOffset(0)]
        public Double xx;
        [FieldOffset(8)]
        public Double xy;
        [FieldOffset(16)]
        public Double xz;
        [FieldOffset(24)]
        public Double xt;
        [FieldOffset(32)]
        public Double yx;
        [FieldOffset(40)]
        public Double yy;
        [FieldOffset(48)]
        public Double yz;
        [FieldOffset(56)]
        public Double yt;
        [FieldOffset(64)]
        public Double zx;
        [FieldOffset(72)]
        public Double zy;
        [FieldOffset(80)]
        public Double zz;
        [FieldOffset(88)]
        public Double zt;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (!(obj is Go3dTransform64f))
                return false;

            return Equals((Go3dTransform64f)obj);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(Go3dTransform64f a, Go3dTransform64f b)
        {
            return a.Equals(b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(Go3dTransform64f a, Go3dTransform64f b)
        {
            return !a.Equals(b);
        }

        public override string ToString()
        {
            // Prints the three rows in field order; for example, the identity with no translation
            // prints {1,0,0,0}, {0,1,0,0}, {0,0,1,0}.
            return "{" + xx + "," + xy + "," + xz + "," + xt + "}, {" + yx + "," + yy + "," + yz + "," + yt + "}, {" + zx + "," + zy + "," + zz + "," + zt + "}";
        }

        /// <summary>
        /// Compares the twelve terms.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(Go3dTransform64f other)
        {
            // Uses double ==, so a transform with a NaN term is not equal to itself, while 0.0 and
            // -0.0 compare equal.
            return xx == other.xx && xy == other.xy && xz == other.xz && xt == other.xt
                && yx == other.yx && yy == other.yy && yz == other.yz && yt == other.yt
                && zx == other.zx && zy == other.zy && zz == other.zz && zt == other.zt;
        }

    }
}

namespace Valmerex.GoSdk.Messages
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial struct Go3dTransform64f
    {
        /// <summary>
        /// Resolved when the struct's static fields initialize, which happens before the size check
        /// in its static constructor runs.
        /// </summary>
        internal static unsafe void** xxGo3dTransform64f_type = (void**)Module1.Export("xxGo3dTransform64f_type");
    }
}

namespace Valmerex.GoSdk.Messages
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial struct GoStamp
    {
        /// <summary>
        /// Same lookup, for GoStamp's descriptor, which runs before GoStamp's size check.
        /// </summary>
        internal static unsafe void** xxGoStamp_type = (void**)Module1.Export("xxGoStamp_type");
    }
}
