using System;
using System.Text;
using System.Runtime.InteropServices;

using Valmerex.Zen;

namespace Valmerex.GoSdk
{
	/// <summary>
	/// Provides the trigger interval time or distance.
	/// </summary>
	public struct GoTriggerUnits
	{
		/// <summary>
		/// The value is a plain int, and a default instance holds 0, which equals Time. The unit
		/// also follows the mode: Time is in seconds and Encoder is in microns.
		/// </summary>
		private int enumValue;

        /// <summary>
		/// Time trigger interval in seconds
		/// </summary>
		public const int Time = 0;

		/// <summary>
		/// Distance trigger interval in microns.
		/// </summary>
		public const int Encoder = 1;

        /// <summary>
        /// The kType object for GoTriggerUnits.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                // A new KType wrapper around the native type handle is returned on each read.
                return new KType(Module1.xxGoTriggerUnits_type);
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
			// No validation is done, so values other than 0 or 1 are kept as they are.
			set
			{
				enumValue = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the GoTriggerUnits struct.
		/// </summary>
		public GoTriggerUnits(int v)
		{
			enumValue = v;
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator GoTriggerUnits(int v)
		{
			return new GoTriggerUnits(v);
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator int(GoTriggerUnits v)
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
		public bool Equals(GoTriggerUnits other)
		{
			return this.enumValue == other.enumValue;
		}

		/// <summary>
		/// Compares the value of two GoTriggerUnits objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoTriggerUnits a, int b)
		{
			return a.enumValue == b;
		}

		/// <summary>
		/// Compares the value of two GoTriggerUnits objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoTriggerUnits a, GoTriggerUnits b)
		{
			// Equality is decided only by the integer value.
			return a.Equals(b);
		}

		/// <summary>
		/// Compares the value of two GoTriggerUnits objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoTriggerUnits a, int b)
		{
			return a.enumValue != b;
		}

		/// <summary>
		/// Compares the value of two GoTriggerUnits objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoTriggerUnits a, GoTriggerUnits b)
		{
			// This is the negation of Equals, so == and != cannot disagree.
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
		internal static IntPtr xxGoTriggerUnits_type;
	}
}
