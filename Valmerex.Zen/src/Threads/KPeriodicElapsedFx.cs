/*
 * Declares an internal unsafe callback that takes receiver and timer pointers and returns an int.
 */
namespace Valmerex.Zen.Threads
{
    internal unsafe delegate int KPeriodicElapsedFx(void* receiver, void* timer);
}
