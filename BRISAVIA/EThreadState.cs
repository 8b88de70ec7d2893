/*
 * Thread states, where Running and Loading are aliases of Processing, value 0.
 */
namespace BRISAVIA
{
    public enum EThreadState
    {
        Processing,
        End,
        Abort,
        Running = Processing,
        Loading = Processing,
    }
}
