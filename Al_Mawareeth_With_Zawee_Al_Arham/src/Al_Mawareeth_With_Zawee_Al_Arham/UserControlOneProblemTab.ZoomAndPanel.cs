/*
 * Holds the problem, its relatives list and a diagram viewer for one tab; the event handlers step
 * the viewer's zoom or flip the split container's second panel.
 */
using System;
using System.Windows.Forms;
using MawareethCalculations;
using MawareethViewer;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
public partial class UserControlOneProblemTab : UserControl
{
public void ClearData()
{
// Dropping these references is the whole reset; nothing here disposes them.
viewer = null;
qareebList = null;
problem = null;
currentQareeb = null;
}

private void TogglePanel(object sender, EventArgs e)
{
if (splitContainer.Panel2Collapsed)
{
splitContainer.Panel2Collapsed = false;
stateButton.ButtonPressed = false;
}
else
{
splitContainer.Panel2Collapsed = true;
// The button shows as pressed while the panel is collapsed.
stateButton.ButtonPressed = true;
}
}

private void ZoomIn(object sender, EventArgs e)
{
if (viewer.Zoom < 2.0)
viewer.Zoom += 0.2;
}

private void ZoomOut(object sender, EventArgs e)
{
// The check comes before the step, so 0.4 goes to about 0.2 and then stops.
if (viewer.Zoom > 0.3)
viewer.Zoom -= 0.2;
}

private void ResetZoom(object sender, EventArgs e)
{
viewer.Zoom = 1.0;
}

protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}
}
}
