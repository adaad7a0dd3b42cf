/*
 * Declares a public unsafe callback that takes one receiver pointer and returns an int.
 */
namespace Valmerex.Zen.Threads
{
    public unsafe delegate int KThreadFx(void* receiver);
}
