namespace Valmerex.Zen
{
    /// <summary>
    /// Reference counter options
    /// </summary>
    public enum KRefStyle
    {
        /// <summary>
        /// Values are fixed explicitly and must stay aligned with the native enumeration.
        /// </summary>
        Manual = 0,
        Auto = 1,
        None = 2
    }
}
