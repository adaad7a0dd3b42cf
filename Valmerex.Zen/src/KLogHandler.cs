/*
 * Declares a callback that takes one message string and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Valmerex.Zen
{
    public delegate void KLogHandler(String message);
}
