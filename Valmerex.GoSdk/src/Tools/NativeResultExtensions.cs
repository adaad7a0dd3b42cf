using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Reads native results in the postfix form that Measurements.cs uses:
    /// <c>Module1.X_SetY(Handle, value).Check()</c> and <c>Module1.X_Y(Handle).ToBool()</c>.
    /// </summary>
    internal static class NativeResultExtensions
    {
        /// <summary>
        /// Throws KException unless the native status is success.
        /// </summary>
        internal static void Check(this int status)
        {
            KInternalUtils.Check(status);
        }

        /// <summary>
        /// A native kBool: any value but 0 is true.
        /// </summary>
        internal static bool ToBool(this byte value)
        {
            return KInternalUtils.ToBool(value);
        }
    }
}
