/*
 * Checks the UDP commands the window sends for pad buttons, for typed or picked address and port,
 * and for auto-track, using Robot receivers on loopback. Each Robot is created first so its port
 * can be passed to Ui.Run as the control port. Commands() collects packets until none arrives for
 * the quiet time and reads each 2-byte packet high byte first. An empty result with a short quiet
 * time shows that nothing reached that receiver.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RcbCommander.Tests
{
    public class CommandTests
    {
        [Fact]
        public void PadButtonSendsItsTagOnPressAndNeutralOnRelease()
        {
            using (Robot robot = new Robot())
            {
                Ui.Run(form =>
                {
                    // Worked values from these tests: LU sends 1 and LLU sends 9, which is 8
                    // (left) plus 1 (forward).
                    CheckBox llu = Ui.Get<CheckBox>(form, "LLU");
                    Ui.Mouse(llu, "OnMouseDown", MouseButtons.Left, 5, 5);
                    Ui.Mouse(Ui.Get<CheckBox>(form, "S2"), "OnMouseDown", MouseButtons.Left, 5, 5);
                    // High byte first: {0x00, 0x09} and {0x04, 0x00}.
                    Assert.Equal(new[] { 0x0009, 0x0400 }, robot.Commands());

                    // Marked checked before the release, so the test can see the release clear it
                    // as well as send 0.
                    llu.Checked = true;
                    Ui.Mouse(llu, "OnMouseUp", MouseButtons.Left, 5, 5);
                    // One neutral 0 only, for the one button released, although S2 was pressed
                    // too.
                    Assert.Equal(new[] { 0 }, robot.Commands());
                    Assert.False(llu.Checked);
                }, controlPort: robot.Port);
            }
        }

        [Fact]
        public void TypedAndPickedAddressAndPortAreWhatTheNextCommandUses()
        {
            // The first receiver's port is the starting control port; the second is typed in
            // later.
            using (Robot first = new Robot())
            using (Robot second = new Robot())
            {
                Ui.Run(form =>
                {
                    ToolStripComboBox address = Ui.Get<ToolStripComboBox>(form, "ipAddressSelectBox");
                    ToolStripComboBox port = Ui.Get<ToolStripComboBox>(form, "controlPortSelectBox");
                    CheckBox lu = Ui.Get<CheckBox>(form, "LU");

                    // Typed address: only TextUpdate takes it. Nothing is sent before it is loopback.
                    address.Text = "127.0.0.1";
                    Assert.Equal("192.168.1.100", Ui.Get<string>(form, "addressText"));
                    Ui.Raise(address, "OnTextUpdate");
                    Assert.Equal("127.0.0.1", Ui.Get<string>(form, "addressText"));
                    Ui.Mouse(lu, "OnMouseDown", MouseButtons.Left, 5, 5);
                    // LU sends 1, and it reaches the first receiver once the address is loopback.
                    Assert.Equal(new[] { 1 }, first.Commands());

                    // Typed port.
                    port.Text = second.Port;
                    Ui.Raise(port, "OnTextUpdate");
                    Ui.Mouse(lu, "OnMouseDown", MouseButtons.Left, 5, 5);
                    Assert.Equal(new[] { 1 }, second.Commands());
                    // A short quiet time is enough, since the command was sent before the previous
                    // assertion returned.
                    Assert.Empty(first.Commands(50));

                    // Picked address and port.
                    address.SelectedIndex = 1;
                    // Index 1 of the designer's list; unlike typing, picking an item changes the
                    // stored address without TextUpdate.
                    Assert.Equal("192.168.1.200", Ui.Get<string>(form, "addressText"));
                    // Items.Add returns the new item's index, so the loopback entry is appended
                    // and selected in one step.
                    address.SelectedIndex = address.Items.Add("127.0.0.1");
                    Assert.Equal("127.0.0.1", Ui.Get<string>(form, "addressText"));
                    port.SelectedIndex = port.Items.Add(first.Port);
                    Ui.Mouse(lu, "OnMouseDown", MouseButtons.Left, 5, 5);
                    Assert.Equal(new[] { 1 }, first.Commands());
                    // Nothing reaches the second receiver, so the picked port replaced the typed
                    // one.
                    Assert.Empty(second.Commands(50));
                }, address: null, controlPort: first.Port);
            }
        }

        /// <summary>
        /// Frames are 320 wide, so the square's centre is left plus size / 2. For example, 0 and 40
        /// put it at 20 (far left, 9), 60 at 80 (8), 220 at 240 (4), 280 at 300 (5), and 140 at 160
        /// (the middle, nothing). Size 20 asks for forward (1) and size 50 for back (2). Each
        /// steering command is followed by 0.
        /// </summary>
        [Theory]
        [InlineData(140, 20, new int[] { 1, 0 })]         // small: forward
        [InlineData(135, 50, new int[] { 2, 0 })]         // large, in the middle: back only
        [InlineData(0, 50, new int[] { 2, 0, 9, 0 })]     // large, far left: back, then turn
        [InlineData(0, 40, new int[] { 9, 0 })]           // far left: left and forward
        [InlineData(60, 40, new int[] { 8, 0 })]          // a little left
        [InlineData(280, 40, new int[] { 5, 0 })]         // far right: right and forward
        [InlineData(220, 40, new int[] { 4, 0 })]         // a little right
        [InlineData(140, 40, new int[0])]                 // in the middle
        public void AutoTrackSteersByTheSquaresSizeAndPlaceOnTwoFramesOfEleven(int left, int size, int[] commands)
        {
            using (Robot robot = new Robot())
            {
                Ui.Run(form =>
                {
                    // Recognition must be on, since auto-track steers by the square it finds.
                    Ui.Get<CheckBox>(form, "ColorRecognitionCheckBox").Checked = true;
                    Ui.Get<CheckBox>(form, "autoTrackcheckBox").Checked = true;
                    // White lies in the initial range 200..255 of each colour.
                    Rectangle square = new Rectangle(left, 100, size, size);

                    // Nine frames bring no command at all.
                    for (int frame = 1; frame <= 9; frame++)
                        Ui.Feed(form, Ui.Frame(Color.Black, (square, Color.White)));
                    Assert.Empty(robot.Commands(100));

                    for (int frame = 10; frame <= 11; frame++)
                    {
                        Ui.Feed(form, Ui.Frame(Color.Black, (square, Color.White)));
                        // Frames 10 and 11 each bring the whole expected list; with 0 and 50 that
                        // is back, neutral, then left-forward, neutral.
                        Assert.Equal(commands, robot.Commands(100));
                    }
                }, controlPort: robot.Port);
            }
        }

        [Fact]
        public void AutoTrackIsRefusedWhileTheAddressOrThePortIsEmpty()
        {
            Ui.Run(form =>
            {
                CheckBox autoTrack = Ui.Get<CheckBox>(form, "autoTrackcheckBox");
                // No receiver is needed here: only the check box's state is asserted, and the
                // window clears it again while the address is empty.
                Ui.Get<ToolStripComboBox>(form, "ipAddressSelectBox").Text = "";
                autoTrack.Checked = true;
                Assert.False(autoTrack.Checked);

                Ui.Get<ToolStripComboBox>(form, "ipAddressSelectBox").Text = "127.0.0.1";
                Ui.Get<ToolStripComboBox>(form, "controlPortSelectBox").Text = "";
                autoTrack.Checked = true;
                Assert.False(autoTrack.Checked);

                // With both boxes filled the check stays set; no command is read.
                Ui.Get<ToolStripComboBox>(form, "controlPortSelectBox").Text = "8000";
                autoTrack.Checked = true;
                Assert.True(autoTrack.Checked);
            });
        }
    }
}
