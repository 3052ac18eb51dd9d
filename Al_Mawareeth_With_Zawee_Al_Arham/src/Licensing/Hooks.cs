/*
 * The runtime hook that constructors of the licensing classes and attributes call. Nothing reads
 * any state it could set, so it keeps none: it may run any number of times, from any constructor,
 * and never throws.
 */
namespace Startup
{
    internal static class Hooks
    {
        internal static void Reset()
        {
        }
    }
}
