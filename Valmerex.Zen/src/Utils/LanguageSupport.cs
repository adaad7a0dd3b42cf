/*
 * Declares an 8-byte sequential struct whose only field, a private long, fills it exactly.
 */
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Utils
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport
    {
        private long storage;
    }
}
