using System;
using System.Runtime.InteropServices;

using Valmerex.Zen;

namespace Valmerex.GoSdk
{
	/// <summary>
	/// Contains intensity image modes.
	/// </summary>
	public struct GoIntensityMode
	{
		/// <summary>
		/// The value is held as an int. A default instance equals AUTO (0), so the sensor chooses
		/// unless PRESERVE_ORIGINAL is set.
		/// </summary>
		private int enumValue;

        /// <summary>
		/// Lets the sensor decide which intensity image to use.
		/// </summary>
		public const int AUTO = 0;

		/// <summary>
		/// This mode will preserve the original and unprocessed intensity images.
		/// </summary>
		public const int PRESERVE_ORIGINAL = 1;

        /// <summary>
        /// The kType object for GoIntensityMode.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                // A fresh KType wrapper around the native handle is returned on every read.
                return new KType(Module1.xxGoIntensityMode_type);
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
			// The setter does no validation, so integers other than 0 or 1 are kept.
			set
			{
				enumValue = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the GoIntensityMode struct.
		/// </summary>
		public GoIntensityMode(int v)
		{
			enumValue = v;
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator GoIntensityMode(int v)
		{
			return new GoIntensityMode(v);
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator int(GoIntensityMode v)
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
		public bool Equals(GoIntensityMode other)
		{
			return this.enumValue == other.enumValue;
		}

		/// <summary>
		/// Compares the value of two GoIntensityMode objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoIntensityMode a, int b)
		{
			// Comparing with an int lets callers test against AUTO or PRESERVE_ORIGINAL directly.
			return a.enumValue == b;
		}

		/// <summary>
		/// Compares the value of two GoIntensityMode objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoIntensityMode a, GoIntensityMode b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Compares the value of two GoIntensityMode objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoIntensityMode a, int b)
		{
			return a.enumValue != b;
		}

		/// <summary>
		/// Compares the value of two GoIntensityMode objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoIntensityMode a, GoIntensityMode b)
		{
			// This negates Equals, which keeps != consistent with ==.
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
		internal static IntPtr xxGoIntensityMode_type;
	}
}
