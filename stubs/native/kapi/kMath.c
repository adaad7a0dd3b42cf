/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kMath, math on
 * arrays of 32-bit integers and 64-bit floats. Integer division truncates toward zero; an integer
 * division by zero fails. */
#include "kApiCore.h"
#include <math.h>

/* Comparisons, as the wrappers' KComparison numbers them. */
enum { kCOMPARE_EQ, kCOMPARE_NE, kCOMPARE_LT, kCOMPARE_LE, kCOMPARE_GT, kCOMPARE_GE };

#define kMATH_COMPARE(A, OP, B) \
    ((OP) == kCOMPARE_EQ ? (A) == (B) : (OP) == kCOMPARE_NE ? (A) != (B) : (OP) == kCOMPARE_LT ? (A) < (B) : \
     (OP) == kCOMPARE_LE ? (A) <= (B) : (OP) == kCOMPARE_GT ? (A) > (B) : (A) >= (B))

kBool kMath_NearlyEquals64f(k64f a, k64f b)
{
    return fabs(a - b) <= 1e-9 * fmax(1.0, fmax(fabs(a), fabs(b)));
}

kBool kMath_NearlyEquals32f(k32f a, k32f b)
{
    return fabsf(a - b) <= 1e-5f * fmaxf(1.0f, fmaxf(fabsf(a), fabsf(b)));
}

/* The smallest n with 2^n >= a (0 for 0 and 1). */
k32u kMath_Log2Ceil32u(k32u a)
{
    k32u n = 0;
    while (n < 32 && ((k64u)1 << n) < a)
    {
        n++;
    }
    return n;
}

/* Halves round away from zero. */
k64f kMath_Round64f(k64f a)
{
    return round(a);
}

/* Defines the functions of one item type. */
#define kMATH_FUNCTIONS(SUFFIX, TYPE, ROUND, DIVIDES) \
    kStatus kMath_Set##SUFFIX(TYPE* v, kSize count, TYPE value) \
    { \
        for (kSize i = 0; i < count; i++) v[i] = value; \
        return kOK; \
    } \
    kStatus kMath_Step##SUFFIX(TYPE* v, kSize count, TYPE startValue, TYPE increment) \
    { \
        for (kSize i = 0; i < count; i++) v[i] = (TYPE)(startValue + (TYPE)i * increment); \
        return kOK; \
    } \
    /* count values evenly from startValue to endValue (both included). */ \
    kStatus kMath_Span##SUFFIX(TYPE* v, kSize count, TYPE startValue, TYPE endValue) \
    { \
        for (kSize i = 0; i < count; i++) \
            v[i] = count == 1 ? startValue : (TYPE)ROUND(startValue + ((k64f)endValue - startValue) * i / (count - 1)); \
        return kOK; \
    } \
    kStatus kMath_Abs##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn[i] < 0 ? -vIn[i] : vIn[i]; \
        return kOK; \
    } \
    kStatus kMath_AddC##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count, TYPE value) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn[i] + value; \
        return kOK; \
    } \
    kStatus kMath_SubC##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count, TYPE value) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn[i] - value; \
        return kOK; \
    } \
    kStatus kMath_MulC##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count, TYPE value) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn[i] * value; \
        return kOK; \
    } \
    kStatus kMath_DivC##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count, TYPE value) \
    { \
        if (!DIVIDES(value)) return kFAIL(kERROR_PARAMETER); \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn[i] / value; \
        return kOK; \
    } \
    kStatus kMath_ClampC##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count, TYPE minValue, TYPE maxValue) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn[i] < minValue ? minValue : vIn[i] > maxValue ? maxValue : vIn[i]; \
        return kOK; \
    } \
    /* Items that compare true with the value become the replacement; the others are copied. */ \
    kStatus kMath_ReplaceC##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count, k32s comparison, TYPE value, TYPE replacement) \
    { \
        if (comparison < kCOMPARE_EQ || comparison > kCOMPARE_GE) return kFAIL(kERROR_PARAMETER); \
        for (kSize i = 0; i < count; i++) vOut[i] = kMATH_COMPARE(vIn[i], comparison, value) ? replacement : vIn[i]; \
        return kOK; \
    } \
    /* 1 where the item compares true with the value, 0 elsewhere. */ \
    kStatus kMath_CompareC##SUFFIX(const TYPE* vIn, k32s* vOut, kSize count, k32s comparison, TYPE value) \
    { \
        if (comparison < kCOMPARE_EQ || comparison > kCOMPARE_GE) return kFAIL(kERROR_PARAMETER); \
        for (kSize i = 0; i < count; i++) vOut[i] = kMATH_COMPARE(vIn[i], comparison, value) ? 1 : 0; \
        return kOK; \
    } \
    kStatus kMath_Add##SUFFIX(const TYPE* vIn1, const TYPE* vIn2, TYPE* vOut, kSize count) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn1[i] + vIn2[i]; \
        return kOK; \
    } \
    kStatus kMath_Sub##SUFFIX(const TYPE* vIn1, const TYPE* vIn2, TYPE* vOut, kSize count) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn1[i] - vIn2[i]; \
        return kOK; \
    } \
    kStatus kMath_Mul##SUFFIX(const TYPE* vIn1, const TYPE* vIn2, TYPE* vOut, kSize count) \
    { \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn1[i] * vIn2[i]; \
        return kOK; \
    } \
    kStatus kMath_Div##SUFFIX(const TYPE* vIn1, const TYPE* vIn2, TYPE* vOut, kSize count) \
    { \
        for (kSize i = 0; i < count; i++) \
            if (!DIVIDES(vIn2[i])) return kFAIL(kERROR_PARAMETER); \
        for (kSize i = 0; i < count; i++) vOut[i] = vIn1[i] / vIn2[i]; \
        return kOK; \
    } \
    /* Each output item is the mean of the window of input items that ends at it (fewer at the start);\
     * vOut must not overlap vIn. */ \
    kStatus kMath_MovingAvg##SUFFIX(const TYPE* vIn, TYPE* vOut, kSize count, kSize window) \
    { \
        if (window == 0) return kFAIL(kERROR_PARAMETER); \
        k64f sum = 0; \
        for (kSize i = 0; i < count; i++) \
        { \
            sum += vIn[i]; \
            if (i >= window) sum -= vIn[i - window]; \
            vOut[i] = (TYPE)(sum / (i + 1 < window ? i + 1 : window)); \
        } \
        return kOK; \
    }

#define kMATH_INT_DIVIDES(V) ((V) != 0)
#define kMATH_ANY_DIVIDES(V) 1

kMATH_FUNCTIONS(32s, k32s, round, kMATH_INT_DIVIDES)
kMATH_FUNCTIONS(64f, k64f, , kMATH_ANY_DIVIDES)
