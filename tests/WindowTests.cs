/*
 * Checks the window just after it is shown: its status text naming the address and both ports, the
 * 200..255 starting range of each colour slider, and that About opens a dialog showing the product
 * name and version.
 */
using System.Linq;
using System.Windows.Forms;
using AForge.Controls;
using Xunit;

namespace RcbCommander.Tests
{
    public class WindowTests
    {
        [Fact]
        public void ShownWindowReportsItsSettingsAndSliderRanges()
        {
            Ui.Run(form =>
            {
                Assert.Equal("IP address = 192.168.1.100 : Uvc Port = 8080 : Command Port = 8000",
                    Ui.Get<ToolStripStatusLabel>(form, "messageLabel").Text);
                foreach (string name in new[] { "redRangeSelectSlider", "greenRangeSelectSlider", "blueRangeSelectSlider" })
                {
                    ColorSlider slider = Ui.Get<ColorSlider>(form, name);
                    Assert.Equal(200, slider.Min);
                    Assert.Equal(255, slider.Max);
                }
            }, address: null);
        }

        [Fact]
        public void AboutOpensADialogWithProductNameAndVersion()
        {
            Ui.Run(form =>
            {
                string shown = null;
                // The assertions after the click need shown set by then, so this timer reads and
                // closes the dialog; it ticks on this thread while the click waits.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    AboutThisDialog dialog = Application.OpenForms.OfType<AboutThisDialog>().FirstOrDefault();
                    // The timer keeps ticking until the dialog exists and is visible.
                    if (dialog == null || !dialog.Visible)
                        return;
                    timer.Stop();
                    // The text of every control placed directly on the dialog, joined into one
                    // string.
                    shown = string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text));
                    // Single requires the dialog to hold exactly one button.
                    dialog.Controls.OfType<Button>().Single().PerformClick();
                };
                timer.Start();

                Ui.Get<ToolStripButton>(form, "aboutThisToolStripButton").PerformClick();

                Assert.Contains(Application.ProductName, shown);
                Assert.Contains(Application.ProductVersion, shown);
            });
        }
    }
}
