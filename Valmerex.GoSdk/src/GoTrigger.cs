using System;
using System.Text;
using System.Runtime.InteropServices;

using Valmerex.Zen;

namespace Valmerex.GoSdk
{
	/// <summary>
	/// Provides the acquisition trigger mode.
	/// </summary>
	public struct GoTrigger
	{
		/// <summary>
		/// The value is kept as a plain int, so any integer can be stored, including ones matching
		/// none of the constants below. A default GoTrigger holds 0, which equals Time.
		/// </summary>
		private int enumValue;

        /// <summary>
		/// Scan acquisitions occur at timed intervals.
		/// </summary>
		public const int Time = 0;

		/// <summary>
		/// Scan acquisitions occur when the motion system has moved at an internally set interval.
		/// </summary>
		public const int Encoder = 1;

		/// <summary>
		/// Scan acquisitions occur when an external system senses and acts on the encoder motion by pulsing the digital input.
		/// </summary>
		public const int DigitalInput = 2;

		/// <summary>
		/// Scan acquisitions occur when the Trigger command is called.
		/// </summary>
		public const int Software = 3;

        /// <summary>
        /// The kType object for GoTrigger.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                // A new KType wrapper is created on every read. It wraps the native type handle
                // that Module1 exposes for this enum.
                return new KType(Module1.xxGoTrigger_type);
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
			// The setter does no range check. Values outside 0 to 3 are stored as given.
			set
			{
				enumValue = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the GoTrigger struct.
		/// </summary>
		public GoTrigger(int v)
		{
			enumValue = v;
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator GoTrigger(int v)
		{
			return new GoTrigger(v);
		}

		/// <summary>
		/// Implicit cast operator
		/// </summary>
		public static implicit operator int(GoTrigger v)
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
		public bool Equals(GoTrigger other)
		{
			return this.enumValue == other.enumValue;
		}

		/// <summary>
		/// Compares the value of two GoTrigger objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoTrigger a, int b)
		{
			return a.enumValue == b;
		}

		/// <summary>
		/// Compares the value of two GoTrigger objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoTrigger a, GoTrigger b)
		{
			// This delegates to Equals(GoTrigger), so both equality forms stay in step.
			return a.Equals(b);
		}

		/// <summary>
		/// Compares the value of two GoTrigger objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoTrigger a, int b)
		{
			return a.enumValue != b;
		}

		/// <summary>
		/// Compares the value of two GoTrigger objects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoTrigger a, GoTrigger b)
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
		internal static IntPtr xxGoTrigger_type;
	}
}
