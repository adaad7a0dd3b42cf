namespace Valmerex.Zen.Utils.Internal
{
    /// <summary>
    /// A type symbol read through its __Internal field, which points to the native type record.
    /// </summary>
    internal unsafe struct KTypeSymbol
    {
        public long* __Internal;
    }
}
