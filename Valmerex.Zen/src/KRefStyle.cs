/*
 * Enumerates fifteen reference-counting style values, numbered one after another from 0 to 14.
 */
namespace Valmerex.Zen
{
    /// <summary>
    /// Reference counter options
    /// </summary>
    public enum KRefStyle
    {
        /// <summary>
        /// Explicit numbers fix each member's integer value, so reordering members leaves the
        /// values unchanged.
        /// </summary>
        Manual = 0,
        Auto = 1,
        None = 2,
        Absolute = 3,
        KObject = 4,
        Reference = 5,
        Default = 6,
        Shared = 7,
        Internal = 8,
        Unmanaged = 9,
        Weak = 10,
        New = 11,
        Copy = 12,
        Release = 13,
        Value = 14
    }
}
