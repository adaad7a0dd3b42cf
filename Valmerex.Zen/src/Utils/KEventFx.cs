/*
 * Declares a void callback that takes sender and args as IntPtr values, so callers need no unsafe
 * code.
 */
using System;

namespace Valmerex.Zen.Utils
{
    public delegate void KEventFx(IntPtr sender, IntPtr args);
}
