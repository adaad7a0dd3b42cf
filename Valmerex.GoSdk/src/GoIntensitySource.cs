using System;
using System.Runtime.InteropServices;

using Valmerex.Zen;

namespace Valmerex.GoSdk
{
	/// <summary>
	/// Provides which intensity image sensor is processing the saved intensity image.
	/// </summary>
	public struct GoIntensitySource
	{
		/// <summary>
		/// The value is a plain int. A default instance holds 0, which is Both and combines the
		/// front and rear images.
		/// </summary>
		private int enumValue;

        /// <summary>
		/// Use both front and rear sensor intensity images are to create one single intensity image.
		/// </summary>
		public const int Both = 0;

		/// <summary>
		/// Use the front intensity image.
		/// </summary>
		public const int Front = 1;

		/// <summary>
		/// Use the rear intensity image.
		/// </summary>
		public const int Back = 2;

        /// <summary>
        /// The kType object for GoIntensitySource.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                // Each read returns a new KType built from the native type handle.
                return new KType(Module1.xxGoIntensitySource_type);
            }
        }

        /// <summary>
        /// The int value of the enum.
        /// </summary>
        public int Value
		{
			get
			{
				return enumValue;
			}
			// Values outside 0 to 2 are stored without checks.
			set
			{
				enumValue = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the GoIntensitySource struct.
		/// </summary>
		public GoIntensitySource(int v)
		{
			enumValue = v;
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator GoIntensitySource(int v)
		{
			return new GoIntensitySource(v);
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator int(GoIntensitySource v)
		{
			return v.enumValue;
		}

		/// <summary>
		/// Returns hash code of enum
		/// </summary>
		public override int GetHashCode()
		{
			return enumValue.GetHashCode();
		}

		/// <summary>
		/// Returns whether the values of the two enum objects are equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(int other)
		{
			return this.enumValue == other;
		}

		/// <summary>
		/// Returns whether the values of the two enum objects are equal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(GoIntensitySource other)
		{
			return this.enumValue == other.enumValue;
		}

		/// <summary>
		/// Compares the value of two GoIntensitySource objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoIntensitySource a, int b)
		{
			return a.enumValue == b;
		}

		/// <summary>
		/// Compares the value of two GoIntensitySource objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoIntensitySource a, GoIntensitySource b)
		{
			// This delegates to Equals(GoIntensitySource) so equality is defined in one place.
			return a.Equals(b);
		}

		/// <summary>
		/// Compares the value of two GoIntensitySource objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoIntensitySource a, int b)
		{
			return a.enumValue != b;
		}

		/// <summary>
		/// Compares the value of two GoIntensitySource objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoIntensitySource a, GoIntensitySource b)
		{
			// Defined as !Equals, so it always disagrees with ==.
			return !a.Equals(b);
		}
	}
}

namespace Valmerex.GoSdk
{
	using System;
	using System.Runtime.InteropServices;
	using Valmerex.Zen;
	using Valmerex.Zen.Utils.Internal;

	unsafe partial class Module1
	{
		internal static IntPtr xxGoIntensitySource_type;
	}
}
