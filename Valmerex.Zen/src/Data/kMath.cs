/*
 * Gathers math helpers for the library. Conversions, a residue and a clamp are computed in managed
 * code, while scalar and buffer routines are forwarded to native functions in kApi32. Each buffer
 * wrapper takes raw IntPtr buffers and a long element count, casts the pointers to int or double
 * and the count to ulong, calls the matching Module1 import, and hands the returned status to
 * KInternalUtils.Check. The 32s variants work on int buffers and the 64f variants on double
 * buffers, as the pointer casts show. Module1, a partial class, holds the P/Invoke declarations
 * and the type pointer that KTypeId wraps. The constructor is private, so outside code can neither
 * create nor derive from KMath, and all its public members are static.
 */
using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Data
{
    /// <summary>
    /// Defines a math class.<br/>
    /// A number of utility mathematical operations are available by default.<br/>
    /// Library users can extend the object by adding algorithms from modules that extend the functionality.<br/>
    /// You can extend the class, for example, by adding further functions (implemented as new methods), constants,
    /// or utilities to perform various complex mathematical operations.<br/>
    /// </summary>
    public abstract class KMath : KObject
    {
        /// <summary>
        /// Ratio of the circumference of any circle to its diameter.<br/>
        /// </summary>
        public const double Pi = 3.141592653589793;
        /// <summary>
        /// Base of the natural logarithm.<br/>
        /// </summary>
        public const double E = 2.718281828459045;
        /// <summary>
        /// Square root of 2.<br/>
        /// </summary>
        public const double Sqrt2 = 1.4142135623730951;
        /// <summary>
        /// Square root of 3.<br/>
        /// </summary>
        public const double Sqrt3 = 1.7320508075688772;
        /// <summary>
        /// Private constructor; the class is not instantiated.<br/>
        /// </summary>
        private KMath() : base(KRefStyle.None)
        {
        }
        /// <summary>
        /// Reports None, the same value as the static DefaultRefStyle, so the instance answer and
        /// the static answer always agree.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.None;
            }
        }
        /// <summary>
        /// Type identifier.<br/>
        /// </summary>
        public static unsafe KType KTypeId
        {
            get
            {
                // Builds a fresh KType on every read from the current value of
                // Module1.__imp_xxkMath_type; nothing is cached, so a change to that field shows
                // up on the next read.
                IntPtr handle = new IntPtr(Module1.__imp_xxkMath_type);
                return new KType(handle);
            }
        }
        /// <summary>
        /// Default reference behaviour.<br/>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Static counterpart of InternalDefaultRefStyle, readable without an instance,
                // which outside code cannot create for this class.
                return KRefStyle.None;
            }
        }
        /// <summary>
        /// Compares two numbers.<br/>
        /// Determines whether the difference between two numbers is negligible.<br/>
        /// </summary>
        /// <param name="a">The first number.</param>
        /// <param name="b">The second number.</param>
        /// <returns>Negligible difference</returns>
        public static int NearlyEquals(double a, double b)
        {
            // The tolerance test happens natively; the int it returns is passed back unchanged
            // rather than turned into a bool, so callers decide how to read it.
            int result = Module1.kMath_NearlyEquals64f(a, b);
            return result;
        }
        /// <summary>
        /// Compares two numbers.<br/>
        /// Determines whether the difference between two numbers is negligible.<br/>
        /// </summary>
        /// <param name="a">The first number.</param>
        /// <param name="b">The second number.</param>
        /// <returns>Negligible difference</returns>
        public static int NearlyEquals(float a, float b)
        {
            // Overload resolution picks this only when both arguments are float; a call such as
            // NearlyEquals(1f, 1.0) widens the float and goes to the double overload and
            // kMath_NearlyEquals64f instead.
            int result = Module1.kMath_NearlyEquals32f(a, b);
            return result;
        }
        /// <summary>
        /// Converts a value measured in radians to a value measured in degrees.<br/>
        /// </summary>
        /// <param name="radians">The measurement in radians.</param>
        /// <returns>The measurement in degrees.</returns>
        public static double RadToDeg(double radians)
        {
            // Multiplies before dividing by Pi; for example RadToDeg(Pi) gives Pi * 180 / Pi,
            // about 180, and RadToDeg(1) gives about 57.2958.
            return radians * 180d / Pi;
        }
        /// <summary>
        /// Converts a value measured in degrees to a value measured in radians.<br/>
        /// </summary>
        /// <param name="degrees">The measurement in degrees.</param>
        /// <returns>The measurement in radians.</returns>
        public static double DegToRad(double degrees)
        {
            // Inverse of RadToDeg: DegToRad(90) gives 90 * Pi / 180, about 1.5708, which is Pi /
            // 2.
            return degrees * Pi / 180d;
        }
        /// <summary>
        /// Obtains the non-negative remainder of a and b.<br/>
        /// Calculates the modulus which, unlike the arithmetic modulo, will always be a non-negative integer value.<br/>
        /// If a non-negative value is specified for a, the modulus will be equal to a % b.<br/>
        /// </summary>
        /// <param name="a">The number to convert to a non-negative residue of b.</param>
        /// <param name="b">The divider.</param>
        /// <returns>Non-negative residue</returns>
        public static int CommonResidue(int a, int b)
        {
            int result = 0;
            // For non-negative a, the C# remainder already lies in 0 to b - 1 when b is positive,
            // so it is used directly. b must be nonzero, because % on int throws
            // DivideByZeroException for a zero divisor.
            if (a >= 0)
            {
                result = a % b;
            }
            else
            {
                // Negative a is handled through its magnitude: -a % b gives the distance below a
                // multiple of b, b minus that gives the residue, and the outer % b maps the
                // exact-multiple case back to zero. With a = -7 and b = 3: 7 % 3 = 1, 3 - 1 = 2, 2
                // % 3 = 2. With a = -6 and b = 3: 6 % 3 = 0, 3 - 0 = 3, 3 % 3 = 0.
                result = (b - -a % b) % b;
            }
            return result;
        }
        /// <summary>
        /// Constrains a number between a minimum and a maximum.<br/>
        /// </summary>
        /// <param name="v">The value to bind between min and max.</param>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <returns>Number, constrained between min and max.</returns>
        public static int Clamp(int v, int min, int max)
        {
            int result = 0;
            // First applies the lower bound: result becomes min when v is at or below it,
            // otherwise v.
            if (v <= min)
            {
                result = min;
            }
            else
            {
                result = v;
            }
            // Then applies the cap: the lower-bounded value is kept only while it is strictly
            // below max. So v = 15, min = 0, max = 10 gives 10, and v = -3 with the same bounds
            // gives 0.
            if (result < max)
            {
                // Repeats the lower-bound choice made above, so result keeps the value it already
                // had.
                if (v <= min)
                {
                    result = min;
                }
                else
                {
                    result = v;
                }
            }
            else
            {
                // Reached whenever the lower-bounded value is at or above max, so max wins when
                // the bounds are inverted: v = 5, min = 10, max = 0 gives 0.
                result = max;
            }
            return result;
        }
        /// <summary>
        /// The buffer must hold at least count ints and stay at a fixed address during the call,
        /// since the wrapper does no pinning or bounds checking. count must not be negative,
        /// because the ulong cast turns -1 into 18446744073709551615.
        /// </summary>
        public static unsafe void Set32s(IntPtr v, long count, int value)
        {
            int t = Module1.kMath_Set32s((int*)v.ToPointer(), (ulong)count, value);
            // Every buffer wrapper ends this way: the native call's int status goes to
            // KInternalUtils.Check instead of being returned, which is why these methods are void.
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// Same contract as Set32s, with count measured in doubles of 8 bytes each rather than
        /// ints.
        /// </summary>
        public static unsafe void Set64f(IntPtr v, long count, double value)
        {
            int t = Module1.kMath_Set64f((double*)v.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// startValue and increment are passed to the native routine in that order after the count;
        /// the int and double overloads differ only in element type.
        /// </summary>
        public static unsafe void Step32s(IntPtr v, long count, int startValue, int increment)
        {
            int t = Module1.kMath_Step32s((int*)v.ToPointer(), (ulong)count, startValue, increment);
            KInternalUtils.Check(t);
        }
        public static unsafe void Step64f(IntPtr v, long count, double startValue, double increment)
        {
            int t = Module1.kMath_Step64f((double*)v.ToPointer(), (ulong)count, startValue, increment);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// Unlike the Step routines, the last two arguments are a start value and an end value
        /// rather than a start and an increment; both are forwarded unchanged.
        /// </summary>
        public static unsafe void Span32s(IntPtr v, long count, int startValue, int endValue)
        {
            int t = Module1.kMath_Span32s((int*)v.ToPointer(), (ulong)count, startValue, endValue);
            KInternalUtils.Check(t);
        }
        public static unsafe void Span64f(IntPtr v, long count, double startValue, double endValue)
        {
            int t = Module1.kMath_Span64f((double*)v.ToPointer(), (ulong)count, startValue, endValue);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// Input and output each need at least count elements, because the single count applies to
        /// both buffers.
        /// </summary>
        public static unsafe void Abs32s(IntPtr vIn, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Abs32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Abs64f(IntPtr vIn, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Abs64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// The constant operand follows the count, matching the native argument order; the SubC,
        /// MulC and DivC wrappers share this shape.
        /// </summary>
        public static unsafe void AddC32s(IntPtr vIn, IntPtr vOut, long count, int value)
        {
            int t = Module1.kMath_AddC32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void AddC64f(IntPtr vIn, IntPtr vOut, long count, double value)
        {
            int t = Module1.kMath_AddC64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void SubC32s(IntPtr vIn, IntPtr vOut, long count, int value)
        {
            int t = Module1.kMath_SubC32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void SubC64f(IntPtr vIn, IntPtr vOut, long count, double value)
        {
            int t = Module1.kMath_SubC64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void MulC32s(IntPtr vIn, IntPtr vOut, long count, int value)
        {
            int t = Module1.kMath_MulC32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void MulC64f(IntPtr vIn, IntPtr vOut, long count, double value)
        {
            int t = Module1.kMath_MulC64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void DivC32s(IntPtr vIn, IntPtr vOut, long count, int value)
        {
            int t = Module1.kMath_DivC32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void DivC64f(IntPtr vIn, IntPtr vOut, long count, double value)
        {
            int t = Module1.kMath_DivC64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count, value);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// minValue comes before maxValue in the native call; this wrapper does not compare or
        /// reorder the two bounds.
        /// </summary>
        public static unsafe void ClampC32s(IntPtr vIn, IntPtr vOut, long count, int minValue, int maxValue)
        {
            int t = Module1.kMath_ClampC32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, minValue, maxValue);
            KInternalUtils.Check(t);
        }
        public static unsafe void ClampC64f(IntPtr vIn, IntPtr vOut, long count, double minValue, double maxValue)
        {
            int t = Module1.kMath_ClampC64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count, minValue, maxValue);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// The comparison is forwarded as its int Value, followed by value and then replacement, in
        /// the same order as the native parameters.
        /// </summary>
        public static unsafe void ReplaceC32s(IntPtr vIn, IntPtr vOut, long count, KComparison comparison, int value, int replacement)
        {
            int t = Module1.kMath_ReplaceC32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, comparison.Value, value, replacement);
            KInternalUtils.Check(t);
        }
        public static unsafe void ReplaceC64f(IntPtr vIn, IntPtr vOut, long count, KComparison comparison, double value, double replacement)
        {
            int t = Module1.kMath_ReplaceC64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count, comparison.Value, value, replacement);
            KInternalUtils.Check(t);
        }
        public static unsafe void CompareC32s(IntPtr vIn, IntPtr vOut, long count, KComparison comparison, int value)
        {
            int t = Module1.kMath_CompareC32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, comparison.Value, value);
            KInternalUtils.Check(t);
        }
        public static unsafe void CompareC64f(IntPtr vIn, IntPtr vOut, long count, KComparison comparison, double value)
        {
            // The output pointer is cast to int even though the input holds doubles, so vOut must
            // provide count ints of 4 bytes each, not count doubles.
            int t = Module1.kMath_CompareC64f((double*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, comparison.Value, value);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// The two-input routines take vIn1, vIn2 and vOut in that order, each needing count
        /// elements of the same type; Sub, Mul and Div follow the same layout.
        /// </summary>
        public static unsafe void Add32s(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Add32s((int*)vIn1.ToPointer(), (int*)vIn2.ToPointer(), (int*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Add64f(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Add64f((double*)vIn1.ToPointer(), (double*)vIn2.ToPointer(), (double*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Sub32s(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Sub32s((int*)vIn1.ToPointer(), (int*)vIn2.ToPointer(), (int*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Sub64f(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Sub64f((double*)vIn1.ToPointer(), (double*)vIn2.ToPointer(), (double*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Mul32s(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Mul32s((int*)vIn1.ToPointer(), (int*)vIn2.ToPointer(), (int*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Mul64f(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Mul64f((double*)vIn1.ToPointer(), (double*)vIn2.ToPointer(), (double*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Div32s(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Div32s((int*)vIn1.ToPointer(), (int*)vIn2.ToPointer(), (int*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        public static unsafe void Div64f(IntPtr vIn1, IntPtr vIn2, IntPtr vOut, long count)
        {
            int t = Module1.kMath_Div64f((double*)vIn1.ToPointer(), (double*)vIn2.ToPointer(), (double*)vOut.ToPointer(), (ulong)count);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// window is cast to ulong like count, so it must not be negative either.
        /// </summary>
        public static unsafe void MovingAvg32s(IntPtr vIn, IntPtr vOut, long count, long window)
        {
            int t = Module1.kMath_MovingAvg32s((int*)vIn.ToPointer(), (int*)vOut.ToPointer(), (ulong)count, (ulong)window);
            KInternalUtils.Check(t);
        }
        public static unsafe void MovingAvg64f(IntPtr vIn, IntPtr vOut, long count, long window)
        {
            int t = Module1.kMath_MovingAvg64f((double*)vIn.ToPointer(), (double*)vOut.ToPointer(), (ulong)count, (ulong)window);
            KInternalUtils.Check(t);
        }
        /// <summary>
        /// Computes the integer logarithm base 2 with a ceiling function.<br/>
        /// </summary>
        /// <param name="a">Argument</param>
        /// <returns>Integer logarithm base 2</returns>
        public static int Log2Ceil32s(int a)
        {
            // a is reinterpreted as uint before the native call, so a negative argument such as -1
            // arrives as 4294967295; the native int result is returned as is.
            int result = (int) Module1.kMath_Log2Ceil32u((uint)a);
            return result;
        }
        /// <summary>
        /// Rounds a.<br/>
        /// </summary>
        /// <param name="a">Argument</param>
        /// <returns>Rounded number</returns>
        public static double Round64f(double a)
        {
            // Rounding is done natively, not by Math.Round, so the rule for halfway values is
            // whatever kApi32 applies.
            double result = Module1.kMath_Round64f(a);
            return result;
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        /// <summary>
        /// Every import uses the Cdecl convention and ExactSpelling, so the runtime looks up each
        /// entry point in kApi32 by this exact name. Parameter names are positional only; the
        /// wrappers above give each one its meaning.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_NearlyEquals32f(float arg0, float value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_NearlyEquals64f(double arg0, double value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Abs32s(int* arg0, int* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Abs64f(double* arg0, double* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Add32s(int* arg0, int* arg1, int* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Add64f(double* arg0, double* arg1, double* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_AddC32s(int* arg0, int* arg1, ulong arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_AddC64f(double* arg0, double* arg1, ulong arg2, double arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_ClampC32s(int* arg0, int* arg1, ulong arg2, int arg3, int arg4);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_ClampC64f(double* arg0, double* arg1, ulong arg2, double arg3, double arg4);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_CompareC32s(int* arg0, int* arg1, ulong arg2, int arg3, int arg4);
        /// <summary>
        /// The only buffer import whose output type differs from its input type: it reads doubles
        /// and writes ints.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_CompareC64f(double* arg0, int* arg1, ulong arg2, int arg3, double arg4);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Div32s(int* arg0, int* arg1, int* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Div64f(double* arg0, double* arg1, double* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_DivC32s(int* arg0, int* arg1, ulong arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_DivC64f(double* arg0, double* arg1, ulong arg2, double arg3);
        /// <summary>
        /// Takes and returns a plain value rather than a status; its wrapper casts the argument to
        /// uint first.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Log2Ceil32u(uint value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_MovingAvg32s(int* arg0, int* arg1, ulong arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_MovingAvg64f(double* arg0, double* arg1, ulong arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Mul32s(int* arg0, int* arg1, int* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Mul64f(double* arg0, double* arg1, double* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_MulC32s(int* arg0, int* arg1, ulong arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_MulC64f(double* arg0, double* arg1, ulong arg2, double arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_ReplaceC32s(int* arg0, int* arg1, ulong arg2, int arg3, int arg4, int arg5);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_ReplaceC64f(double* arg0, double* arg1, ulong arg2, int arg3, double arg4, double arg5);
        /// <summary>
        /// Returns the rounded double itself, not a status code, so no Check follows the call.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double kMath_Round64f(double value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Set32s(int* arg0, ulong arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Set64f(double* arg0, ulong arg1, double arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Span32s(int* arg0, ulong arg1, int arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Span64f(double* arg0, ulong arg1, double arg2, double arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Step32s(int* arg0, ulong arg1, int arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Step64f(double* arg0, ulong arg1, double arg2, double arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Sub32s(int* arg0, int* arg1, int* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_Sub64f(double* arg0, double* arg1, double* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_SubC32s(int* arg0, int* arg1, ulong arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMath_SubC64f(double* arg0, double* arg1, ulong arg2, double arg3);
        /// <summary>
        /// KTypeId reads this pointer afresh on each access and wraps it in a KType.
        /// </summary>
        internal static unsafe void** __imp_xxkMath_type = (void**)-1;
    }
}
