/*
 * Checks colour picking, colour-range recognition with its boxes and reports, and the binary and
 * edge filters. Each test hands 320x240 frames to the window's NewFrame handler and reads back the
 * image it leaves. A click on the player picks the colour under it from the next frame. Lime
 * pixels show where recognition drew a box. One test feeds frames from another thread with
 * cross-thread checks on and pumps messages until the controls change.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AForge.Controls;
using Xunit;

namespace RcbCommander.Tests
{
    public class RecognitionTests
    {
        /// <summary>
        /// 40x40 makes 1600 pixels, the count the segment label reports; (210, 50) lies inside it.
        /// </summary>
        private static readonly Rectangle Square = new Rectangle(200, 40, 40, 40);

        /// <summary>
        /// Clicks the video at a pixel of the frame, then hands the frame over.
        /// </summary>
        private static Bitmap Pick(RCBCommander form, Point pixel, Bitmap frame)
        {
            // The click comes first so that the pick applies to the frame handed over next.
            Click(form, pixel);
            return Ui.Feed(form, frame);
        }

        private static void Click(RCBCommander form, Point pixel)
        {
            // The player's one-pixel border lies before the image.
            Ui.Mouse(Ui.Get<VideoSourcePlayer>(form, "videoSourcePlayer"), "OnMouseDown", MouseButtons.Left, pixel.X + 1, pixel.Y + 1);
        }

        private static void AssertRange(ColorSlider slider, int min, int max)
        {
            Assert.Equal(min, slider.Min);
            Assert.Equal(max, slider.Max);
        }

        [Fact]
        public void PickedColourSetsTheSlidersAndTheRangeThatRecognitionUses()
        {
            Ui.Run(form =>
            {
                Color picked = Color.FromArgb(240, 100, 10);
                Pick(form, new Point(210, 50), Ui.Frame(Color.Black, (Square, picked)));

                // Colour range 20 around the pick, cut to 0..255.
                AssertRange(Ui.Get<ColorSlider>(form, "redRangeSelectSlider"), 220, 255);
                // Red 240 gives 220..260, cut to 220..255; green 100 gives 80..120; blue 10 gives
                // -10..30, cut to 0..30.
                AssertRange(Ui.Get<ColorSlider>(form, "greenRangeSelectSlider"), 80, 120);
                AssertRange(Ui.Get<ColorSlider>(form, "blueRangeSelectSlider"), 0, 30);
                Assert.Equal(picked.ToArgb(), Ui.Get<PictureBox>(form, "colorChartBox").BackColor.ToArgb());

                // The ends of the range are kept; one step outside is not.
                Ui.Get<CheckBox>(form, "ColorRecognitionCheckBox").Checked = true;
                // Red 219 is one below the red minimum of 220; green and blue are the same as in
                // the square.
                Rectangle outside = new Rectangle(40, 150, 40, 40);
                Bitmap image = Ui.Feed(form, Ui.Frame(Color.Black,
                    (Square, Color.FromArgb(220, 120, 30)), (outside, Color.FromArgb(219, 120, 30))));
                Assert.True(Ui.IsLime(image, Square.Left, Square.Top));
                Assert.False(Ui.IsLime(image, outside.Left, outside.Top));

                // Frames from the video source's own thread: the pick and the results are written
                // to the controls on the window's thread, where cross-thread writes would throw.
                bool checks = Control.CheckForIllegalCrossThreadCalls;
                // Turned on so that any write from the video thread to a control throws there and
                // is reported by FeedOnVideoThread.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    Color other = Color.FromArgb(100, 200, 50);
                    Click(form, new Point(210, 50));
                    FeedOnVideoThread(form, Ui.Frame(Color.Black, (Square, other)));
                    Assert.True(Ui.PumpUntil(() => Ui.Get<PictureBox>(form, "colorChartBox").BackColor.ToArgb() == other.ToArgb(), 2000));
                    // Green 200 gives 180..220, so the new pick replaced the old range.
                    AssertRange(Ui.Get<ColorSlider>(form, "greenRangeSelectSlider"), 180, 220);

                    // A second frame, now recognised with the new range, finds the same 40x40
                    // square.
                    FeedOnVideoThread(form, Ui.Frame(Color.Black, (Square, other)));
                    Assert.True(Ui.PumpUntil(() => Ui.Get<ToolStripStatusLabel>(form, "statusLabel").Text == "Segment: 1600", 2000));
                    Assert.True(Ui.PumpUntil(() => Ui.Get<ToolStripStatusLabel>(form, "messageLabel").Text == "Object center = ( 0.375 , 0.500 )", 2000));
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = checks;
                }
            });
        }

        private static void FeedOnVideoThread(RCBCommander form, Bitmap frame)
        {
            // The error is carried out and checked after Join, because an exception on another
            // thread would not fail the test.
            Exception error = null;
            Thread video = new Thread(() =>
            {
                try
                {
                    Ui.Feed(form, frame);
                }
                catch (Exception e)
                {
                    // Call invokes by reflection, which wraps a handler's exception in
                    // TargetInvocationException; the inner one is the real failure.
                    error = e.InnerException ?? e;
                }
            });
            video.Start();
            video.Join();
            Assert.Null(error);
        }

        [Fact]
        public void RecognitionBoxesTheSquareReportsItsSizeAndCentreAndDrawsAtMostMaxBoxes()
        {
            Ui.Run(form =>
            {
                Ui.Get<CheckBox>(form, "ColorRecognitionCheckBox").Checked = true;
                // Only 9 pixels wide, in the same red as the square.
                Rectangle strip = new Rectangle(20, 150, 9, 40);
                Bitmap image = Pick(form, new Point(210, 50), Ui.Frame(Color.Black, (Square, Color.Red), (strip, Color.Red)));

                Assert.Equal("Segment: 1600", Ui.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
                Assert.True(Ui.IsLime(image, Square.Left, Square.Top));
                // Right and Bottom lie one past the square's filled pixels, so the box reaches at
                // least that far.
                Assert.True(Ui.IsLime(image, Square.Right, Square.Bottom));
                // Narrower than 10 pixels: not a blob.
                Assert.False(Ui.IsLime(image, strip.Left, strip.Top));
                // (200 + 240 - 320) / 2 / 160 and (240 - (40 + 80)) / 2 / 120
                Assert.Equal("Object center = ( 0.375 , 0.500 )", Ui.Get<ToolStripStatusLabel>(form, "messageLabel").Text);

                // With at most two boxes and blobs of 20, 30 and 40 pixels, only the two largest
                // are boxed.
                Ui.Get<NumericUpDown>(form, "recognitionCountUpDown").Value = 2;
                Rectangle small = new Rectangle(20, 20, 20, 20), middle = new Rectangle(120, 120, 30, 30), large = new Rectangle(240, 180, 40, 40);
                image = Ui.Feed(form, Ui.Frame(Color.Black, (small, Color.Red), (middle, Color.Red), (large, Color.Red)));
                Assert.True(Ui.IsLime(image, large.Left, large.Top));
                Assert.True(Ui.IsLime(image, middle.Left, middle.Top));
                Assert.False(Ui.IsLime(image, small.Left, small.Top));
            });
        }

        [Fact]
        public void DraggingASliderMarkerChangesWhatRecognitionFinds()
        {
            Ui.Run(form =>
            {
                Ui.Get<CheckBox>(form, "ColorRecognitionCheckBox").Checked = true;
                Color red = Color.FromArgb(245, 0, 0);
                // Red 245 gives a red range of 225..255, so the square is found before the drag.
                Assert.True(Ui.IsLime(Pick(form, new Point(210, 50), Ui.Frame(Color.Black, (Square, red))), Square.Left, Square.Top));

                // Drag the red Min marker from the left end to the right end: 255..255.
                ColorSlider slider = Ui.Get<ColorSlider>(form, "redRangeSelectSlider");
                // Down, move and up reach the same slider with the left button held; the move to
                // the far right takes Min to 255.
                Ui.Mouse(slider, "OnMouseDown", MouseButtons.Left, 0, slider.Height - 2);
                Ui.Mouse(slider, "OnMouseMove", MouseButtons.Left, slider.Width - 1, slider.Height - 2);
                Ui.Mouse(slider, "OnMouseUp", MouseButtons.Left, slider.Width - 1, slider.Height - 2);
                AssertRange(slider, 255, 255);

                // Red 245 now lies below a Min of 255, so the square is no longer boxed.
                Assert.False(Ui.IsLime(Ui.Feed(form, Ui.Frame(Color.Black, (Square, red))), Square.Left, Square.Top));
            });
        }

        [Fact]
        public void BinaryLeavesOnly0And255ByTheThreshold()
        {
            Ui.Run(form =>
            {
                Ui.Get<CheckBox>(form, "grayScaleCheckBox").Checked = true;
                Ui.Get<NumericUpDown>(form, "thresholdRangeUpDown").Value = 100;
                // 99 falls below the threshold and 100 and 101 do not, so a value equal to it
                // becomes 255.
                int[] greys = { 0, 99, 100, 101, 200 };
                var areas = new (Rectangle, Color)[greys.Length];
                for (int i = 0; i < greys.Length; i++)
                    areas[i] = (new Rectangle(i * 64, 0, 64, 240), Color.FromArgb(greys[i], greys[i], greys[i]));

                Bitmap image = Ui.Feed(form, Ui.Frame(Color.Black, areas));

                for (int i = 0; i < greys.Length; i++)
                    Assert.Equal(greys[i] >= 100 ? 255 : 0, image.GetPixel(i * 64 + 32, 120).R);
            });
        }

        [Fact]
        public void EdgeDetectMakesAFlatFrameBlackAndASquaresBorderBright()
        {
            Ui.Run(form =>
            {
                Ui.Get<CheckBox>(form, "edgeCheckBox").Checked = true;

                // A frame of one grey has no change between neighbours anywhere.
                Bitmap flat = Ui.Feed(form, Ui.Frame(Color.Gray));
                // Every seventh pixel on every seventh row is sampled.
                for (int y = 0; y < flat.Height; y += 7)
                    for (int x = 0; x < flat.Width; x += 7)
                        Assert.Equal(Color.Black.ToArgb(), flat.GetPixel(x, y).ToArgb());

                Bitmap edges = Ui.Feed(form, Ui.Frame(Color.Black, (Square, Color.White)));
                Assert.True(edges.GetPixel(Square.Left, Square.Top + 20).GetBrightness() > 0.9);
                // Pixels 199 and 200 both lie on the boundary, so the edge is bright on both sides
                // of it.
                Assert.True(edges.GetPixel(Square.Left - 1, Square.Top + 20).GetBrightness() > 0.9);
                // The square's middle and a point far from it stay black.
                Assert.Equal(Color.Black.ToArgb(), edges.GetPixel(Square.Left + 20, Square.Top + 20).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), edges.GetPixel(10, 200).ToArgb());
            });
        }
    }
}
