using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Threads;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Data
{
    /// <summary>
    /// Represents a rotated rectangle consisting integer values.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 16, Size = 20)]
    public partial struct KRotatedRect32s
    {
        /// <summary>
        /// X coordinate of the rectangle center.
        /// </summary>
        [FieldOffset(0)]
        public System.Int32 Xc;
        /// <summary>
        /// Y coordinate of the rectangle center.
        /// </summary>
        [FieldOffset(4)]
        public System.Int32 Yc;
        /// <summary>
        /// Width of the rectangle.
        /// </summary>
        [FieldOffset(8)]
        public System.Int32 Width;
        /// <summary>
        /// Height of the rectangle.
        /// </summary>
        [FieldOffset(12)]
        public System.Int32 Height;
        /// <summary>
        /// Rotation angle of the rectangle (unit: degrees).
        /// </summary>
        [FieldOffset(16)]
        public System.Int32 Angle;

        /// <summary>
        /// Runs once before first use of the type, so a layout that no longer matches the 20 bytes
        /// the native side expects fails early instead of corrupting memory when passed across the
        /// boundary.
        /// </summary>
        static unsafe KRotatedRect32s()
        {
            // Five 4-byte integers at offsets 0, 4, 8, 12 and 16 give 5 × 4 = 20 bytes; any added
            // field or changed offset must keep this total or the check throws.
            if (sizeof(KRotatedRect32s) != 20)
            {
                // Thrown from a static constructor, this surfaces as a TypeInitializationException
                // and leaves the type unusable for the rest of the application domain.
                throw new InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "KRotatedRect32s"));
            }//if
        }//cctor

        /// <summary>Gets the K-runtime type id for this type.</summary>
        public unsafe static KType KTypeId
        {
            get
            {
                // Adding an offset of 0 leaves the address unchanged, so the id is the native type
                // pointer exposed by KApiDataNetVersion, reinterpreted as KType.
                return (KType)System.IntPtr.Add(new System.IntPtr((void*)Module1.xxkRotatedRect32s_type), 0);
            }//get
        }//KTypeId

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override System.Boolean Equals(System.Object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }//if

            // If parameter is a KRotatedRect32s then call that Equals.
            if (obj is KRotatedRect32s)
            {
                // Unboxes and calls the struct overload; any type other than KRotatedRect32s
                // compares unequal, even one holding the same numbers.
                return Equals((KRotatedRect32s)obj);
            }

            // If cannot be compared to this instance.
            return false;
        }//Equals method

        /// <summary>Determines whether two  are equal.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KRotatedRect32s a, KRotatedRect32s b)
        {
            // Both operands are passed by value, so the comparison never sees null and never
            // changes either operand.
            return a.Equals(b);
        }//==

        /// <summary>Determines whether two  are different.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KRotatedRect32s a, KRotatedRect32s b)
        {
            return !a.Equals(b);
        }//!=

        /// <summary>
        /// Constructor for  KRotatedRect32s.
        /// </summary>
        public KRotatedRect32s(int xc, int yc, int width, int height, int angle)
        {
            Xc = xc;
            Yc = yc;
            Width = width;
            Height = height;
            Angle = angle;
        }//ctor

        /// <summary>
        /// Compares the centre, the size and the angle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public System.Boolean Equals(KRotatedRect32s other)
        {
            return Xc == other.Xc && Yc == other.Yc && Width == other.Width && Height == other.Height && Angle == other.Angle;
        }
    }//KRotatedRect32s
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static IntPtr xxkRotatedRect32s_type;
    }
}
