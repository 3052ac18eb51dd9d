/*
 * The states that StateTab and CustomButton paint. TabStatus follows the mouse over a StateTab,
 * ColorImage chooses whether a StateTab paints colours or pictures, and BS is CustomButton's
 * status, kept as an int.
 */
namespace TreeViewerControl
{
    internal enum TabStatus
    {
        Normal,
        Move,
        Down
    }

    public enum ColorImage
    {
        Color,
        Image
    }

    internal enum BS
    {
        Normal,
        MouseOver,
        MouseDown
    }
}
