/*
 * Checks how the window reads a controller chosen from its drop-down, sets the pad check boxes,
 * and sends a command only when the key changes. Choose puts one device file holding the state in
 * a fresh folder named by DIRECTINPUT_DEVICES. It opens the drop-down so the list is rebuilt,
 * selects the device, and returns the input timer. Tests then raise the timer's Tick by hand
 * instead of waiting for it. The state is X, Y and POV, then buttons 0 to 7.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RcbCommander.Tests
{
    public class JoystickTests
    {
        /// <summary>
        /// Plugs in one controller in the given state, opens the drop-down and chooses it.
        /// </summary>
        private static Timer Choose(RCBCommander form, string state)
        {
            // A fresh folder each call, so devices from earlier tests do not show up; the file's
            // name is what the list is expected to show.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Pad"), state);
            Environment.SetEnvironmentVariable("DIRECTINPUT_DEVICES", folder);

            ToolStripComboBox box = Ui.Get<ToolStripComboBox>(form, "joyStickSelectBox");
            // Raising DropDown must rebuild the list, which then holds None and the one device.
            Ui.Raise(box, "OnDropDown");
            Assert.Equal(new[] { "None", "Pad" }, box.Items.Cast<string>());
            box.SelectedIndex = 1;
            Timer timer = Ui.Get<Timer>(form, "inputTimer");
            // Choosing a device must start the timer that reads it.
            Assert.True(timer.Enabled);
            return timer;
        }

        [Fact]
        public void StickLeftAndUpWithButton3SendsOnceWhenTheKeyChanges()
        {
            using (Robot robot = new Robot())
            {
                Ui.Run(form =>
                {
                    // X Y POV, then buttons 0..7: stick left and up, button 3 pressed.
                    Timer timer = Choose(form, "0 0 -1 0 0 0 128 0 0 0 0");

                    Ui.Raise(timer, "OnTick");
                    foreach (string name in new[] { "LL", "LU", "LLU", "RU" })
                        Assert.True(Ui.Get<CheckBox>(form, name).Checked, name);
                    Assert.False(Ui.Get<CheckBox>(form, "LRU").Checked);
                    // 25 is 0x19: the 9 that LLU sends plus 0x10 with button 3 (the fourth button
                    // value, 128) pressed.
                    Assert.Equal("25", Ui.Get<TextBox>(form, "keyDataTextBox").Text);
                    Assert.Equal(new[] { 0x0019 }, robot.Commands());

                    // The same state on the next tick brings no command, since the key did not
                    // change.
                    Ui.Raise(timer, "OnTick");
                    Assert.Empty(robot.Commands());
                }, controlPort: robot.Port);
            }
        }

        [Fact]
        public void AnalogModeReadsTheHatAndIgnoresTheStick()
        {
            using (Robot robot = new Robot())
            {
                Ui.Run(form =>
                {
                    // Set before the device is chosen, so the first tick already reads in analog
                    // mode.
                    Ui.Get<CheckBox>(form, "toggleAnalogCheckBox").Checked = true;
                    // The stick is still at 0, 0 (left and up), but POV 4500, the hat at 45
                    // degrees in hundredths, should be the only input read.
                    Timer timer = Choose(form, "0 0 4500 0 0 0 0 0 0 0 0");

                    Ui.Raise(timer, "OnTick");
                    Assert.True(Ui.Get<CheckBox>(form, "LRU").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "LL").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "LU").Checked);
                    // LR | LU
                    Assert.Equal(new[] { 5 }, robot.Commands());
                }, controlPort: robot.Port);
            }
        }
    }
}
