using System;
using System.Runtime.InteropServices;

using Valmerex.Zen;

namespace Valmerex.GoSdk
{
	/// <summary>
	/// Defines the efficiency of the math filter.
	/// </summary>
	public struct GoPreFilterType
	{
		/// <summary>
		/// The value is held as an int, so a default instance equals Box (0). Custom (2) means
		/// coefficients have to be supplied elsewhere.
		/// </summary>
		private int enumValue;

        /// <summary>
		/// All kernel elements have the same weight. Quick evaluation, suited for small lenght only.
		/// </summary>
		public const int Box = 0;

		/// <summary>
		/// Provides a low-pass filter. Kernel elements coefficients use the gaussian distribution.
		/// </summary>
		public const int Gaussian = 1;

		/// <summary>
		/// Kernel elements require custom coefficient input.
		/// </summary>
		public const int Custom = 2;

        /// <summary>
        /// The kType object for GoPreFilterType.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                // Each read builds a fresh KType around the native handle for this type.
                return new KType(Module1.xxGoPreFilterType_type);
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
			// The setter does no check, so integers outside 0 to 2 are accepted.
			set
			{
				enumValue = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the GoPreFilterType struct.
		/// </summary>
		public GoPreFilterType(int v)
		{
			enumValue = v;
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator GoPreFilterType(int v)
		{
			return new GoPreFilterType(v);
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator int(GoPreFilterType v)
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
		public bool Equals(GoPreFilterType other)
		{
			return this.enumValue == other.enumValue;
		}

		/// <summary>
		/// Compares the value of two GoPreFilterType objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoPreFilterType a, int b)
		{
			// Comparing with an int lets callers test against the constants directly.
			return a.enumValue == b;
		}

		/// <summary>
		/// Compares the value of two GoPreFilterType objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoPreFilterType a, GoPreFilterType b)
		{
			// This routes through Equals so that equality has one definition.
			return a.Equals(b);
		}

		/// <summary>
		/// Compares the value of two GoPreFilterType objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoPreFilterType a, int b)
		{
			return a.enumValue != b;
		}

		/// <summary>
		/// Compares the value of two GoPreFilterType objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoPreFilterType a, GoPreFilterType b)
		{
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
		internal static IntPtr xxGoPreFilterType_type;
	}
}
