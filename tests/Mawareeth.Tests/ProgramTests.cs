using System;
using System.Linq;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using Al_Mawareeth_With_Zawee_Al_Arham.Properties;
using Xunit;

namespace Mawareeth.Tests
{
    // 004's program: the main window and its screens, created directly (behind the licence gate).
    public class ProgramTests
    {
        // Runs the action once the modal form is on screen.
        static DialogResult ShowAndDo(Form form, Action<Form> action)
        {
            form.Shown += (s, e) => form.BeginInvoke(new Action(() => action(form)));
            return form.ShowDialog();
        }

        [Fact]
        public void CustomDialogReturnsTheResultOfThePressedButton()
        {
            var ok = new CustomMessageButtonsImages(Resources.agree, Resources.agree_over, Resources.agree_press);
            var cancel = new CustomMessageButtonsImages(Resources.cancel, Resources.cancel_over, Resources.cancel_press);
            using (var box = new CustomDialogBox("title", "message", MessageBoxButtons.OKCancel, new[] { ok, cancel }, Resources.qustion))
            {
                var buttons = box.Controls.OfType<CustomButton>().Where(b => b.Tag is DialogResult).ToList();
                Assert.Equal(2, buttons.Count);
                // The first image set stands on the right.
                Assert.True(buttons.Single(b => (DialogResult)b.Tag == DialogResult.OK).Left > buttons.Single(b => (DialogResult)b.Tag == DialogResult.Cancel).Left);
                Assert.Equal(DialogResult.Cancel, ShowAndDo(box, f => buttons.Single(b => (DialogResult)b.Tag == DialogResult.Cancel).PerformClick()));
            }
        }

        [Fact]
        public void AboutBoxOpensAndShowsTheSplashImage()
        {
            using (var about = new AppStartup.FormSplash())
            {
                Assert.NotNull(about.BackgroundImage);
                ShowAndDo(about, f => f.Close());
            }
        }
    }
}
