using System.Security;

using Valmerex.Zen.Io;
using Valmerex.Zen.Threads;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;

namespace Valmerex.Zen.Threads
{
    /// <summary>
    /// This doc class only exists to allow markup on the namespace.
    /// </summary>
    public class NamespaceDoc
    {
        /// <summary>Intializes a new instance of the <see cref="NamespaceDoc"/> class.</summary>
        public NamespaceDoc()
        {
        }
    }
}
