/*
 * Declares an unsafe callback that takes receiver, sender and args pointers and returns an int.
 */
using System.Security;

namespace Valmerex.Zen
{
    public unsafe delegate int KCallbackFx(void* receiver, void *sender, void* args);
}
