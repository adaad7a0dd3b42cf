using Valmerex.Zen.Utils.Internal;


namespace Valmerex.GoSdk
{
	/// <summary>
	/// Helper class for GoSdk.
	/// </summary>
    public partial class GoUtils
    {
		/// <summary>
		///  Compares two floating point values up to the number of fractional digits specified by decimalPrecision
		/// </summary>
        public static bool FuzzyEquivalence(double first, double second, byte decimalPrecision)
        {
            // A static native call with no handle, so no KeepAlive is needed. decimalPrecision
            // sets how many fractional digits must agree; for example, 1.234 and 1.235 compared at
            // 2 digits.
            return KInternalUtils.ToBool(GoUtils_FuzzyEquivalence(first, second, decimalPrecision));
        }
    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoUtils
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoUtils_FuzzyEquivalence(double arg0, double arg1, byte arg2);
    }
}
