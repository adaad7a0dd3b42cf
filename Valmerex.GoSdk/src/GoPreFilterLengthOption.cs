using System;
using System.Runtime.InteropServices;

using Valmerex.Zen;

namespace Valmerex.GoSdk
{
	/// <summary>
	/// Contains the different kernel lengths available when the pre-filter type is a box or gaussian filter.
	/// </summary>
	public struct GoPreFilterLengthOption
	{
		/// <summary>
		/// The constants equal the kernel lengths they name, so the stored int is the coefficient
		/// count itself, for example Coefficents9 holds 9. The lengths are odd, and 3 and the
		/// lengths from 19 up are each valid for only one filter type. A default instance holds 0,
		/// which matches no option.
		/// </summary>
		private int enumValue;

        /// <summary>
		/// The kernel length is 3. This option is available only for gaussian filters.
		/// </summary>
		public const int Coefficents3 = 3;

		/// <summary>
		/// The kernel lenth is 5.
		/// </summary>
		public const int Coefficents5 = 5;

		/// <summary>
		/// The kernel lenth is 7.
		/// </summary>
		public const int Coefficents7 = 7;

		/// <summary>
		/// The kernel lenth is 9.
		/// </summary>
		public const int Coefficents9 = 9;

		/// <summary>
		/// The kernel lenth is 11.
		/// </summary>
		public const int Coefficents11 = 11;

		/// <summary>
		/// The kernel lenth is 13.
		/// </summary>
		public const int Coefficents13 = 13;

		/// <summary>
		/// The kernel lenth is 15.
		/// </summary>
		public const int Coefficents15 = 15;

		/// <summary>
		/// The kernel lenth is 19. This option is available only for box filters.
		/// </summary>
		public const int Coefficents19 = 19;

		/// <summary>
		/// The kernel lenth is 23. This option is available only for box filters.
		/// </summary>
		public const int Coefficents23 = 23;

		/// <summary>
		/// The kernel lenth is 29. This option is available only for box filters.
		/// </summary>
		public const int Coefficents29 = 29;

        /// <summary>
        /// The kType object for GoPreFilterLengthOption.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                // A new KType wrapping the native type handle is created on every access.
                return new KType(Module1.xxGoPreFilterLengthOption_type);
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
			// There is no check that the value is one of the listed lengths, or that it suits the
			// current filter type.
			set
			{
				enumValue = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the GoPreFilterLengthOption struct.
		/// </summary>
		public GoPreFilterLengthOption(int v)
		{
			enumValue = v;
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator GoPreFilterLengthOption(int v)
		{
			return new GoPreFilterLengthOption(v);
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator int(GoPreFilterLengthOption v)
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
		public bool Equals(GoPreFilterLengthOption other)
		{
			return this.enumValue == other.enumValue;
		}

		/// <summary>
		/// Compares the value of two GoPreFilterLengthOption objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoPreFilterLengthOption a, int b)
		{
			// Comparing with an int compares the raw length, for example option == 9.
			return a.enumValue == b;
		}

		/// <summary>
		/// Compares the value of two GoPreFilterLengthOption objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoPreFilterLengthOption a, GoPreFilterLengthOption b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Compares the value of two GoPreFilterLengthOption objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoPreFilterLengthOption a, int b)
		{
			// This is the exact negation of the matching == overload.
			return a.enumValue != b;
		}

		/// <summary>
		/// Compares the value of two GoPreFilterLengthOption objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoPreFilterLengthOption a, GoPreFilterLengthOption b)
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
		internal static IntPtr xxGoPreFilterLengthOption_type;
	}
}
