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
g6j5Faxi1P = null;
qareebList = null;
problem = null;
currentQareeb = null;
}

private void TogglePanel(object sender, EventArgs e)
{
if (cC3NB3exke.Panel2Collapsed)
{
cC3NB3exke.Panel2Collapsed = false;
stateButton.ButtonPressed = false;
}
else
{
cC3NB3exke.Panel2Collapsed = true;
// The button shows as pressed while the panel is collapsed.
stateButton.ButtonPressed = true;
}
}

private void ZoomIn(object sender, EventArgs e)
{
if (g6j5Faxi1P.Zoom < 2.0)
g6j5Faxi1P.Zoom += 0.2;
}

private void ZoomOut(object sender, EventArgs e)
{
// The check comes before the step, so 0.4 goes to about 0.2 and then stops.
if (g6j5Faxi1P.Zoom > 0.3)
g6j5Faxi1P.Zoom -= 0.2;
}

private void ResetZoom(object sender, EventArgs e)
{
g6j5Faxi1P.Zoom = 1.0;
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
