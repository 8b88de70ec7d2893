/*
 * Declares an empty internal brush class with only a parameterless constructor.
 */
namespace BRISAVIA.Graph
{
    class SolidColorBrush
    {
        public SolidColorBrush() { }
    }
}
