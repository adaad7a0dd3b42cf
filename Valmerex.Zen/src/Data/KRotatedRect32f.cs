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
    /// Represents a rotated rectangle consisting single precision floating point values.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 16, Size = 20)]
    public partial struct KRotatedRect32f
    {
        /// <summary>
        /// X coordinate of the rectangle center.
        /// </summary>
        [FieldOffset(0)]
        public System.Single Xc;
        /// <summary>
        /// Y coordinate of the rectangle center.
        /// </summary>
        [FieldOffset(4)]
        public System.Single Yc;
        /// <summary>
        /// Width of the rectangle.
        /// </summary>
        [FieldOffset(8)]
        public System.Single Width;
        /// <summary>
        /// Height of the rectangle.
        /// </summary>
        [FieldOffset(12)]
        public System.Single Height;
        /// <summary>
        /// Rotation angle of the rectangle (unit: degrees).
        /// </summary>
        [FieldOffset(16)]
        public System.Single Angle;

        /// <summary>
        /// Runs once before first use, so a managed layout that drifts from the 20-byte native
        /// structure fails at load time rather than when data is exchanged with native code.
        /// </summary>
        static unsafe KRotatedRect32f()
        {
            // Five 4-byte floats at offsets 0 to 16 give 5 × 4 = 20 bytes, matching the explicit
            // Size in the layout attribute.
            if (sizeof(KRotatedRect32f) != 20)
            {
                // An exception here becomes a TypeInitializationException, and the type stays
                // unusable for the rest of the application domain.
                throw new InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "KRotatedRect32f"));
            }//if
        }//cctor

        /// <summary>Gets the K-runtime type id for this type.</summary>
        public unsafe static KType KTypeId
        {
            get
            {
                // The zero offset keeps the native type pointer unchanged; it is only
                // reinterpreted as a KType handle.
                return (KType)System.IntPtr.Add(new System.IntPtr((void*)Module1.xxkRotatedRect32f_type), 0);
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

            // If parameter is a KRotatedRect32f then call that Equals.
            if (obj is KRotatedRect32f)
            {
                // Only a boxed KRotatedRect32f reaches the typed comparison; every other object
                // type returns false.
                return Equals((KRotatedRect32f)obj);
            }

            // If cannot be compared to this instance.
            return false;
        }//Equals method

        /// <summary>Determines whether two  are equal.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator ==(KRotatedRect32f a, KRotatedRect32f b)
        {
            // Equality goes through Equals, so == and != always agree with each other and with
            // Equals(object).
            return a.Equals(b);
        }//==

        /// <summary>Determines whether two  are different.</summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static System.Boolean operator !=(KRotatedRect32f a, KRotatedRect32f b)
        {
            return !a.Equals(b);
        }//!=

        /// <summary>
        /// Constructor for  KRotatedRect32f.
        /// </summary>
        public KRotatedRect32f(float xc, float yc, float width, float height, float angle)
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
        public System.Boolean Equals(KRotatedRect32f other)
        {
            return Xc == other.Xc && Yc == other.Yc && Width == other.Width && Height == other.Height && Angle == other.Angle;
        }
    }//KRotatedRect32f
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static IntPtr xxkRotatedRect32f_type;
    }
}
