/*
 * Drives StateButton without a window: a subclass calls the protected mouse and paint handlers,
 * paints into a bitmap and samples its centre pixel. Each state image is a different solid colour,
 * so the sampled colour shows which image was drawn.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Mawareeth.Tests
{
    // 006: a mouse press latches the toggle and the painted picture follows the state.
    public class StateButtonTests
    {
        sealed class ProbeButton : StateButton.StateButton
        {
            /// <summary>
            /// A left press and release at point (1,1), inside the 20 by 10 button, with a click
            /// count of one each.
            /// </summary>
            public void Press() { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)); OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)); }
            public Color Painted()
            {
                using (var bmp = new Bitmap(Width, Height))
                using (var g = Graphics.FromImage(bmp))
                {
                    OnPaint(new PaintEventArgs(g, ClientRectangle));
                    // The centre pixel is enough, because each image fills the whole button with
                    // one colour.
                    return bmp.GetPixel(Width / 2, Height / 2);
                }
            }
        }

        static Bitmap Solid(Color c)
        {
            var b = new Bitmap(20, 10);
            using (var g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        static ProbeButton Make(bool showPressed) => new ProbeButton
        {
            EnableState = true, ShowPressedState = showPressed, Size = new Size(20, 10),
            NormalImage = Solid(Color.Red), OverImage = Solid(Color.Green),
            DownImage = Solid(Color.Blue), PressedImage = Solid(Color.Yellow),
        };

        [Fact]
        public void PressLatchesOnlyWithShowPressedStateAndPaintFollows()
        {
            var toggle = Make(true);
            // ToArgb compares colour values, since a pixel read back never equals a named Color.
            Assert.Equal(Color.Red.ToArgb(), toggle.Painted().ToArgb());
            toggle.Press();
            Assert.True(toggle.ButtonPressed);
            Assert.Equal(Color.Yellow.ToArgb(), toggle.Painted().ToArgb());
            toggle.Press();
            Assert.False(toggle.ButtonPressed);
            // After the second press the button is no longer latched and paints the over image,
            // not the normal one.
            Assert.Equal(Color.Green.ToArgb(), toggle.Painted().ToArgb());

            var momentary = Make(false);
            momentary.Press();
            // Without ShowPressedState a press never latches, and the button paints the over
            // image.
            Assert.False(momentary.ButtonPressed);
            Assert.Equal(Color.Green.ToArgb(), momentary.Painted().ToArgb());
        }
    }
}
