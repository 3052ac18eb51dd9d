/*
 * TV's designer creates a TreeViewerControl.MultiPanelView. That class is 004's
 * Custom_Controls.MultiPanelView, whose one file this project compiles (004 references 003), so
 * the name below joins the two without a second copy.
 */
namespace TreeViewerControl
{
    public class MultiPanelView : Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.MultiPanelView
    {
    }
}
