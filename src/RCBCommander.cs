/*
 * Shows an MJPEG stream read over HTTP, can filter each frame by an RGB range, and sends robot
 * button codes as 2-byte UDP datagrams. A click on the video sets the color range, which the
 * colour filter and blob counter use on later frames. With auto-track on, the blob's size and
 * horizontal position pick the code to send. Codes also come from the on-screen toggle buttons,
 * whose Tag holds the code, and from a DirectInput joystick polled by inputTimer. All sends go
 * through MotionPlay to addressText:commandText. The frame handler runs on the video thread and
 * hands every control write to the window thread with BeginInvoke.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

using AForge;
using AForge.Controls;
using AForge.Video;
using AForge.Imaging.Filters;
using AForge.Imaging;

using Microsoft.DirectX.DirectInput;


namespace RcbCommander
{
    public partial class RCBCommander : Form
    {
        /// <summary>
        /// Click position waiting to be sampled by the next frame. Point.Empty means nothing is
        /// pending, and the frame handler resets it to that after one sample.
        /// </summary>
        private System.Drawing.Point mouseDownPoint = new System.Drawing.Point();

        /// <summary>
        /// Keeps pixels whose R, G and B each lie in their range. Written by the slider handlers
        /// and by click sampling on the window thread, and read by the frame handler on the video
        /// thread.
        /// </summary>
        ColorFiltering colorFilter = new ColorFiltering();
        /// <summary>
        /// Set up in RCBCommander_Shown: blobs under 10×10 are dropped and results come largest
        /// first.
        /// </summary>
        BlobCounter blobCounter = new BlobCounter();

        /// <summary>
        /// Ring of per-second frame counts that timer_Tick averages. At most the latest 16 seconds
        /// count.
        /// </summary>
        private const int statLength = 16;
        private int[] statCount = new int[statLength];

        /// <summary>
        /// Address and port text that MotionPlay parses on every send. They are refreshed only in
        /// Shown, on a list selection or on user typing, not on every TextChanged.
        /// </summary>
        private string addressText = String.Empty;
        private string commandText = String.Empty;

        /// <summary>
        /// Bit flags OR-ed into one 16-bit code, with 0 meaning all released. The on-screen
        /// buttons' Tag strings are these values or sums of two, e.g. 272 = 0x0100 + 0x0010 (RL and
        /// RU).
        /// </summary>
        private const int BTN7B_NP =                0x0000;
        private const int BTN7B_S1 =                0x0200;	// select
        private const int BTN7B_S2 =                0x0400; // start
        private const int BTN7B_S3 =                0x0800; // L supp
        private const int BTN7B_S4 =                0x1000;	// R supp
        private const int BTN7B_LU =                0x0001;	// L-up
        private const int BTN7B_LD =                0x0002;	// L-down
        private const int BTN7B_LR =                0x0004;	// L-right
        private const int BTN7B_LL =                0x0008;	// L-left
        private const int BTN7B_RU =                0x0010;	// R- c
        private const int BTN7B_RD =                0x0020;	// R- x
        private const int BTN7B_RR =                0x0040;	// R- o
        private const int BTN7B_RL =                0x0100;	// R- sq

        #region Variable for directinput
        /// <summary>
        /// Rebuilt on every drop-down of the joystick list, in the same order as its entries after
        /// "None".
        /// </summary>
        List<Device> joystickList = new List<Device>();
        public List<Device> JoystickList
        {
            get { return joystickList; }
            set { joystickList = value; }
        }

        /// <summary>
        /// Acquired joystick that inputTimer_Tick polls, or null for none. While it is non-null,
        /// checkBox_CheckStateChanged turns on-screen toggles into sends.
        /// </summary>
        Device currentDevice = null;
        public Device CurrentDevice
        {
            get { return currentDevice; }
            set { currentDevice = value; }
        }
        #endregion

        public RCBCommander()
        {
            InitializeComponent();
        }

        private void PortSelectBox_TextChanged(object sender, EventArgs e)
        {
            messageLabel.Text = String.Format("port [ {0} ] is selected.", 
                (sender as ComboBox).Text);
        }

        /// <summary>
        /// Runs when the form is first shown. Sets every channel to 200–255 and mirrors that range
        /// into the three sliders so both start equal.
        /// </summary>
        private void RCBCommander_Shown(object sender, EventArgs e)
        {
            // Initialize color filter
            colorFilter.Red = new IntRange(200, 255);
            colorFilter.Green = new IntRange(200, 255);
            colorFilter.Blue = new IntRange(200, 255);

            this.redRangeSelectSlider.Min = colorFilter.Red.Min;
            this.redRangeSelectSlider.Max = colorFilter.Red.Max;
            this.greenRangeSelectSlider.Min = colorFilter.Green.Min;
            this.greenRangeSelectSlider.Max = colorFilter.Green.Max;
            this.blueRangeSelectSlider.Min = colorFilter.Blue.Min;
            this.blueRangeSelectSlider.Max = colorFilter.Blue.Max;

            // Largest-first order matters: auto-track acts only on the first rectangle it gets.
            blobCounter.MinWidth = 10;
            blobCounter.MinHeight = 10;
            blobCounter.FilterBlobs = true;
            blobCounter.ObjectsOrder = ObjectsOrder.Size;

            // Takes the starting combo texts so MotionPlay can send before the user touches either
            // box.
            this.addressText = this.ipAddressSelectBox.Text;
            this.commandText = this.controlPortSelectBox.Text;
            this.messageLabel.Text = String.Format("IP address = {0} : Uvc Port = {1} : Command Port = {2}", 
                this.addressText, this.uvcVideoSelectBox.Text, this.commandText);

        }

        /// <summary>
        /// Detaches the frame handler before stopping, so no more frames are processed or drawn
        /// while the source shuts down.
        /// </summary>
        private void RCBCommander_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Threadを終了させる
            this.videoSourcePlayer.NewFrame -= new VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer_NewFrame);

            this.CloseVideoSource();
        }

        /// <summary>
        /// Runs on the window thread and blocks it: 500 ms, then up to 50 × 100 ms = 5 s waiting
        /// for the player, then a hard Stop. The frame handler posts with BeginInvoke and never
        /// waits for this thread, so those waits cannot lock each other.
        /// </summary>
        private void CloseVideoSource()
        {
            if (timer.Enabled)
            {
                timer.Stop();
            }

            // Recognition goes off first, so frames that still arrive skip filtering, blob search
            // and auto-track sends.
            this.ColorRecognitionCheckBox.Checked = false;
            System.Threading.Thread.Sleep(500);

            // close video source
            this.Cursor = Cursors.WaitCursor;
            this.videoSourcePlayer.SignalToStop();

            // wait ~ 5 seconds
            for (int i = 0; (i < 50) && (this.videoSourcePlayer.IsRunning); i++)
            {
                System.Threading.Thread.Sleep(100);
            }

            if (this.videoSourcePlayer.IsRunning)
            {
                this.videoSourcePlayer.Stop();
            }

            this.videoSourcePlayer.BorderColor = Color.Black;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// WaitForStop blocks until the old source has ended, so two sources never feed the player
        /// at once. Starting the timer after the stats reset gives the fps average a clean start.
        /// </summary>
        private void OpenVideoSource(IVideoSource source)
        {
            this.Cursor = Cursors.WaitCursor;

            // stop current video source
            this.videoSourcePlayer.SignalToStop();

            // wait for it to stop
            this.videoSourcePlayer.WaitForStop();

            this.videoSourcePlayer.VideoSource = source;
            this.videoSourcePlayer.Start();

            // reset statistics
            this.statIndex = this.statReady = 0;
            this.timer.Start();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Counts frames as 1…10 and then 0, a cycle of 11. Auto-track acts only when it is 0 or
        /// 10, so on two back-to-back frames out of every 11.
        /// </summary>
        private int motCount = 0;
        /// <summary>
        /// Blob centre scaled to −1…1, with y positive above the middle. Written under lock(this)
        /// on the video thread.
        /// </summary>
        private float x = 0;
        private float y = 0;

        /// <summary>
        /// Frames may come on the video source's thread, so the handler writes the controls through
        /// this: at once on the window's own thread, else later there, and the video thread never
        /// waits for the window.
        /// </summary>
        private void OnWindowThread(MethodInvoker write)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(write);
            else
                write();
        }

        /// <summary>
        /// Called for each frame on the video thread. The image is passed by ref, so replacing it
        /// changes what the player shows. Order: sample a click, colour recognition drawing on the
        /// frame, then the binary and edge filters. Boxes drawn earlier are therefore binarised or
        /// edge-filtered too.
        /// </summary>
        private void videoSourcePlayer_NewFrame(object sender, ref Bitmap image)
        {
            // The click point is used directly as pixel coordinates in the frame.
            if (this.mouseDownPoint != System.Drawing.Point.Empty)
            {
                Color color = image.GetPixel(this.mouseDownPoint.X, this.mouseDownPoint.Y);
                byte red = color.R;
                byte green = color.G;
                byte blue = color.B;

                // Centres each channel on the clicked pixel ±rangeUpDown, clamped to 0–255.
                // Example: red 240 with range 20 gives Max 255 (260 is not below 255) and Min 220.
                // The filter then copies the sliders, so both hold the same range.
                OnWindowThread(delegate
                {
                    this.redRangeSelectSlider.Max = (red + (int)this.rangeUpDown.Value < 255) ? (red + (int)this.rangeUpDown.Value) : 255;
                    this.redRangeSelectSlider.Min = (red - (int)this.rangeUpDown.Value > 0) ? (red - (int)this.rangeUpDown.Value) : 0;
                    this.greenRangeSelectSlider.Max = (green + (int)this.rangeUpDown.Value < 255) ? (green + (int)this.rangeUpDown.Value) : 255;
                    this.greenRangeSelectSlider.Min = (green - (int)this.rangeUpDown.Value > 0) ? (green - (int)this.rangeUpDown.Value) : 0;
                    this.blueRangeSelectSlider.Max = (blue + (int)this.rangeUpDown.Value < 255) ? (blue + (int)this.rangeUpDown.Value) : 255;
                    this.blueRangeSelectSlider.Min = (blue - (int)this.rangeUpDown.Value > 0) ? (blue - (int)this.rangeUpDown.Value) : 0;

                    colorFilter.Red.Min = this.redRangeSelectSlider.Min;
                    colorFilter.Red.Max = this.redRangeSelectSlider.Max;
                    colorFilter.Green.Min = this.greenRangeSelectSlider.Min;
                    colorFilter.Green.Max = this.greenRangeSelectSlider.Max;
                    colorFilter.Blue.Min = this.blueRangeSelectSlider.Min;
                    colorFilter.Blue.Max = this.blueRangeSelectSlider.Max;

                    this.colorChartBox.BackColor = color;
                });

                // Cleared on the video thread, so one click samples exactly one frame.
                this.mouseDownPoint = System.Drawing.Point.Empty;
            }

            if (++this.motCount > 10)
            {
                this.motCount = 0;
            }

            if (this.ColorRecognitionCheckBox.Checked)
            {
                // Detect color
                Bitmap colorFilteredImage = colorFilter.Apply(image);
                blobCounter.ProcessImage(colorFilteredImage);

                Rectangle[] rects = blobCounter.GetObjectsRectangles();
                int cntR = 0;
                if (rects.Length > 0)
                {
                    try
                    {
                        foreach(Rectangle rect in rects)
                        {
                            Graphics g = System.Drawing.Graphics.FromImage(image);

                            lock (this)
                            {
                                // Integer arithmetic before the float divide. Example: width 320,
                                // Left 200, Right 260 gives (460 − 320) / 2 = 70, then 70 / 160 =
                                // 0.4375. Height 240, Top 20, Bottom 60 gives (240 − 80) / 2 = 80,
                                // then 80 / 120 ≈ 0.667.
                                this.x = (rect.Left + rect.Right - colorFilteredImage.Width) / 2;
                                this.y = (colorFilteredImage.Height - (rect.Top + rect.Bottom)) / 2;
                                this.x /= colorFilteredImage.Width / 2;
                                this.y /= colorFilteredImage.Height / 2;
                            }

                            // The label goes 15 px above the box and shows the x, y just computed.
                            using (Pen pen = new Pen(Color.Lime, 3))
                            {
                                g.DrawRectangle(pen, rect);
                                using (Font drawFont = new System.Drawing.Font("Arial", 10))
                                    g.DrawString(String.Format("({0:0.00}, {1:0.00})", this.x, this.y), drawFont,
                                        System.Drawing.Brushes.Lime, new PointF(rect.Left, rect.Top - 15));
                            }

                            g.Dispose();

                            // Box area in pixels, which auto-track uses as a distance cue.
                            int segment = rect.Width * rect.Height;

                            OnWindowThread(delegate
                            {
                                this.statusLabel.Text = String.Format("Segment: {0}", segment);
                            });

                            // Every path in this block ends with break, so auto-track handles only
                            // the first, largest rectangle. Below 1200 sends LU and NP and skips
                            // the side checks. Above 2000 sends LD and NP and still checks sides.
                            // Example: area 2500, x = −0.5 sends LD, NP, LL, NP as four datagrams
                            // from the video thread.
                            if (autoTrackcheckBox.Checked && motCount % 10 == 0)
                            {
                                if (segment < 1200)
                                {
                                    MotionPlay(BTN7B_LU);
                                    MotionPlay(BTN7B_NP);
                                    break;
                                }
                                else if (segment > 2000)
                                {
                                    MotionPlay(BTN7B_LD);
                                    MotionPlay(BTN7B_NP);
                                }

                                // Outer bands add forward to the turn. x = −0.8 sends LL|LU =
                                // 0x0009.
                                if (this.x < -0.75)
                                {
                                    MotionPlay(BTN7B_LL | BTN7B_LU);
                                    MotionPlay(BTN7B_NP);
                                    break;
                                }
                                else if (this.x < -0.35)
                                {
                                    MotionPlay(BTN7B_LL);
                                    MotionPlay(BTN7B_NP);
                                    break;
                                }
                                else if (this.x > 0.75)
                                {
                                    MotionPlay(BTN7B_LR | BTN7B_LU);
                                    MotionPlay(BTN7B_NP);
                                    break;
                                }
                                else if (this.x > 0.35)
                                {
                                    MotionPlay(BTN7B_LR);
                                    MotionPlay(BTN7B_NP);
                                    break;
                                }
                                // A centred blob in the 1200–2000 band sends nothing.
                                break;
                            }
                            else if (++cntR >= (int)this.recognitionCountUpDown.Value)
                            {
                                // 表示認識エリアが規定数をオーバーしているので抜ける
                                break;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception ends this frame's processing, so the binary and edge
                        // filters and the centre message are skipped for it.
                        colorFilteredImage.Dispose();
                        return;
                    }
                }

                colorFilteredImage.Dispose();
            }

            // 2値フィルタ
            if (grayScaleCheckBox.Checked)
            {
                // リアルタイムで処理
                Grayscale filter = new Grayscale(0.2125, 0.7154, 0.0721);

                // apply the filter
                image = filter.Apply(image);
                // The threshold comes from thresholdRangeUpDown, which keeps NumericUpDown's
                // default 0–100 range. The grayscale step above uses the BT.709 weights.
                Threshold thresholdFilter = new Threshold((int)this.thresholdRangeUpDown.Value);
                thresholdFilter.ApplyInPlace(image);
            }

            // エッジ化
            if (edgeCheckBox.Checked)
            {
                Edges edges = new Edges();
                image = edges.Apply(image);
            }

            // The delegate reads x and y when it runs on the window thread, not when it is queued,
            // and does so without the lock.
            OnWindowThread(delegate
            {
                this.messageLabel.Text = String.Format("Object center = ( {0:0.000} , {1:0.000} )", this.x, this.y);
            });

        }

        private int statIndex = 0;
        private int statReady = 0;

        private float fps = 0;

        /// <summary>
        /// Ticks every 1000 ms. AForge's FramesReceived counts since its last read, so each slot
        /// holds about one second of frames. Example: reads of 14, 15, 16 give fps = 15. Zeroing
        /// the next slot prepares it for the next write.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            IVideoSource videoSource = this.videoSourcePlayer.VideoSource;

            if (videoSource != null)
            {
                // get number of frames for the last second
                this.statCount[this.statIndex] = videoSource.FramesReceived;

                // Until 16 ticks have passed, only the filled slots are averaged, so the divisor
                // is at least 1.
                if (this.statReady < statLength)
                    this.statReady++;

                this.statIndex = (this.statIndex + 1) % statLength;

                // calculate average value
                fps = 0;
                for (int i = 0; i < this.statReady; i++)
                {
                    fps += this.statCount[i];
                }
                fps /= this.statReady;
                this.statCount[this.statIndex] = 0;
            }
        }

        /// <summary>
        /// Runs on the window thread when the user drags a slider, and keeps the filter range equal
        /// to the slider.
        /// </summary>
        private void redRangeSelectSlider_ValuesChanged(object sender, EventArgs e)
        {
            colorFilter.Red.Min = this.redRangeSelectSlider.Min;
            colorFilter.Red.Max = this.redRangeSelectSlider.Max;
        }

        private void greenRangeSelectSlider_ValuesChanged(object sender, EventArgs e)
        {
            colorFilter.Green.Min = this.greenRangeSelectSlider.Min;
            colorFilter.Green.Max = this.greenRangeSelectSlider.Max;
        }

        private void blueRangeSelectSlider_ValuesChanged(object sender, EventArgs e)
        {
            colorFilter.Blue.Min = this.blueRangeSelectSlider.Min;
            colorFilter.Blue.Max = this.blueRangeSelectSlider.Max;
        }

        /// <summary>
        /// Builds a new UdpClient on every call, with 2 s send and receive timeouts. A bad port or
        /// address shows a message box and returns without sending. The code goes out big-endian in
        /// 2 bytes: 272 = 0x0110 becomes {0x01, 0x10}. Called from the window thread (buttons,
        /// joystick) and from the video thread (auto-track).
        /// </summary>
        private void MotionPlay(int buttonData)
        {
            this.udpClient = new System.Net.Sockets.UdpClient();

            this.udpClient.Client.SendTimeout = 2000;
            this.udpClient.Client.ReceiveTimeout = 2000;
            
            int controlPort = 0;
            IPAddress address = IPAddress.None;

            try
            {
                controlPort = int.Parse(this.commandText);
            }
            catch
            {
                MessageBox.Show("ポートが選択されていないか、不正なポート番号です。");
                this.udpClient.Close();
                return;
            }

            try
            {
                address = IPAddress.Parse(this.addressText);
            }
            catch
            {
                MessageBox.Show("アドレスが入力されていないか、不正なアドレスです。");
                this.udpClient.Close();
                return;
            }

            try
            {
                // 接続
                try
                {
                    // A failed connect is only reported on the label, and the send is still tried.
                    this.udpClient.Connect(address, controlPort);
                }
                catch (Exception exc)
                {
                    messageLabel.Text = exc.ToString();
                }

                byte[] buff = new byte[2];

                buff[0] = (byte)((buttonData >> 8) & 0xff);
                buff[1] = (byte)(buttonData & 0xff);

                // 送信
                try
                {
                    this.udpClient.Send(buff, buff.Length);
                }
                catch (Exception exc)
                {
                    messageLabel.Text = exc.ToString();
                }

                this.udpClient.Close();

            }
            catch
            {
                messageLabel.Text = "接続に失敗しました。";
            }
        }

        #region UDP Class

        /// <summary>
        /// Replaced on every MotionPlay call and closed before that call returns, except when
        /// Connect or Send throws.
        /// </summary>
        private UdpClient udpClient;

        #endregion



        /// <summary>
        /// Only stores the point; the next frame reads the pixel.
        /// </summary>
        private void videoSourcePlayer_MouseDown(object sender, MouseEventArgs e)
        {
            this.mouseDownPoint = e.Location;

            this.messageLabel.Text = String.Format("Clicked X:Y = ( {0} : {1} )", e.X, e.Y);
        }

        /// <summary>
        /// Sends the sender's Tag as a decimal number at once. A button without a Tag sends
        /// nothing.
        /// </summary>
        private void commandButton_MouseDown(object sender, MouseEventArgs e)
        {
            CheckBox btn = sender as CheckBox;
            if (btn.Tag != null)
            {
                int data = Convert.ToInt32(btn.Tag.ToString());

                messageLabel.Text = String.Format("Button [ {0} ] is pressed.", data);

                MotionPlay(data);
            }
        }

        /// <summary>
        /// Blocks the window thread for 500 ms, sends all-released (0), then unchecks the button so
        /// it reads as up again.
        /// </summary>
        private void commandButton_MouseUp(object sender, MouseEventArgs e)
        {
            messageLabel.Text = String.Format("Button [ {0} ] is pressed.", BTN7B_NP);

            Thread.Sleep(500);
            MotionPlay(BTN7B_NP);
            (sender as CheckBox).Checked = false;
        }

        /// <summary>
        /// Checks only that the combo texts are not empty. Whether they parse is found out in
        /// MotionPlay on the first send.
        /// </summary>
        private void autoTrackcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (autoTrackcheckBox.Checked)
            {
                // Auto-track is refused when the address or the port is empty.
                if (this.ipAddressSelectBox.Text == String.Empty ||
                    this.controlPortSelectBox.Text == String.Empty)
                {
                    autoTrackcheckBox.Checked = false;
                }
            }
        }

        #region joystick
        /// <summary>
        /// True while inputTimer_Tick sets the toggles, so checkBox_CheckStateChanged does not send
        /// one code per box. The tick sends one combined code instead.
        /// </summary>
        private bool useJoystick = false;

        /// <summary>
        /// Last code sent from the joystick. A new code is sent only when it differs.
        /// </summary>
        private int prev_key = 0;

        /// <summary>
        /// inputTimer keeps the Timer's default 100 ms interval. If the state cannot be read,
        /// polling stops until a joystick is selected again.
        /// </summary>
        private void inputTimer_Tick(object sender, EventArgs e)
        {
            if (currentDevice != null)
            {
                JoystickState state;

                try
                {
                    state = currentDevice.CurrentJoystickState;
                }
                catch
                {
                    inputTimer.Enabled = false;
                    MessageBox.Show("Cannot find any joystick.");
                    return;
                }

                byte[] buttons = state.GetButtons();
                int[] pov = state.GetPointOfView();

                useJoystick = true;

                if (!this.toggleAnalogCheckBox.Checked)
                {
                    // Stick mode treats any offset from 32767 on the axis as pressed. Diagonal
                    // boxes are only lit here, because the two single bits already give the
                    // diagonal.
                    LU.Checked = state.Y < 32767;
                    LD.Checked = state.Y > 32767;
                    LL.Checked = state.X < 32767;
                    LR.Checked = state.X > 32767;
                    LLU.Checked = LL.Checked && LU.Checked;
                    LLD.Checked = LL.Checked && LD.Checked;
                    LRU.Checked = LR.Checked && LU.Checked;
                    LRD.Checked = LR.Checked && LD.Checked;
                }
                else
                {
                    // Hat mode: the POV value is in hundredths of a degree clockwise from up, so
                    // 9000 is right and 31500 is up-left.
                    LU.Checked = (pov[0] == 0);
                    LD.Checked = (pov[0] == 18000);
                    LL.Checked = (pov[0] == 27000);
                    LR.Checked = (pov[0] == 9000);
                    LLU.Checked = (pov[0] == 31500);
                    LLD.Checked = (pov[0] == 22500);
                    LRU.Checked = (pov[0] == 4500);
                    LRD.Checked = (pov[0] == 13500);
                }

				RU.Checked = buttons[3] > 0;	// Δ
				RD.Checked = buttons[1] > 0;	// ×
				RL.Checked = buttons[0] > 0;	// □
				RR.Checked = buttons[2] > 0;	// ○

				// These combination boxes are display only: the code below is built from the raw
				// buttons.
				RLU.Checked = RL.Checked && RU.Checked;
                RLD.Checked = RL.Checked && RD.Checked;
                RRU.Checked = RR.Checked && RU.Checked;
                RRD.Checked = RR.Checked && RD.Checked;

				S1.Checked = buttons[4] > 0;	// select
				S2.Checked = buttons[6] > 0;	// start
				S3.Checked = buttons[5] > 0;	// L1
				S4.Checked = buttons[7] > 0;	// R1

                // Example: hat at 31500 checks LLU, so key gets 0x0008 | 0x0001 = 0x0009. Square
                // and triangle together give 0x0100 | 0x0010 = 272, the same as RLU's Tag.
                int key = 0;

				key |= (LU.Checked ?    BTN7B_LU : 0);
				key |= (LD.Checked ?    BTN7B_LD : 0);
				key |= (LL.Checked ?    BTN7B_LL : 0);
				key |= (LR.Checked ?    BTN7B_LR : 0);

                if (toggleAnalogCheckBox.Checked)
                {
                    key |= (LLU.Checked?    (BTN7B_LL | BTN7B_LU) : 0);
                    key |= (LLD.Checked?    (BTN7B_LL | BTN7B_LD) : 0);
                    key |= (LRU.Checked?    (BTN7B_LR | BTN7B_LU) : 0);
                    key |= (LRD.Checked?    (BTN7B_LR | BTN7B_LD) : 0);
                }

                key |= (buttons[3]>0?   BTN7B_RU : 0);
                key |= (buttons[1]>0?   BTN7B_RD : 0);
                key |= (buttons[0]>0?   BTN7B_RL : 0);
                key |= (buttons[2]>0?   BTN7B_RR : 0);
                key |= (buttons[4]>0?   BTN7B_S1 : 0);
                key |= (buttons[6]>0?   BTN7B_S2 : 0);
                key |= (buttons[5]>0?   BTN7B_S3 : 0);
                key |= (buttons[7]>0?   BTN7B_S4 : 0);

                keyDataTextBox.Text = key.ToString();

                // Sending only on a change means a held button is sent once, and letting go of
                // everything sends 0 once.
                if (key != prev_key)
                {
                    MotionPlay(key);
                }

                prev_key = key;

                useJoystick = false;
            }
        }

        /// <summary>
        /// Turns a toggle's check change into a press or release send, but only with a joystick
        /// selected and not during the poll.
        /// </summary>
        private void checkBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (currentDevice != null && !useJoystick)
            {
                CheckBox cbox = sender as CheckBox;

                if (cbox.Checked)
                {
                    commandButton_MouseDown(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                }
                else
                {
                    commandButton_MouseUp(sender, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                }
            }
        }
        #endregion

        private void ipAddressSelectBox_TextChanged(object sender, EventArgs e)
        {
            messageLabel.Text = String.Format("address [ {0} ] is selected.",
                this.ipAddressSelectBox.Text);
        }

        /// <summary>
        /// SelectedIndex −1 means the text was typed, which TextUpdate handles instead.
        /// </summary>
        private void ipAddressSelectBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ipAddressSelectBox.SelectedIndex != -1)
                this.addressText = this.ipAddressSelectBox.Text;
        }

        /// <summary>
        /// Raised when the user edits the text, so each keystroke replaces addressText.
        /// </summary>
        private void ipAddressSelectBox_TextUpdate(object sender, EventArgs e)
        {
               this.addressText = this.ipAddressSelectBox.Text;
        }


        private void uvcVideoSelectBox_TextChanged(object sender, EventArgs e)
        {
            messageLabel.Text = String.Format("port [ {0} ] is selected.",
                this.uvcVideoSelectBox.Text);
        }

        private void connectUvcButton_Click(object sender, EventArgs e)
        {
            if (!connectUvcButton.Checked)
            {
                if (this.uvcVideoSelectBox.Text == String.Empty)
                {
                    MessageBox.Show("ポートが選択されていないか、不正なポート番号です。");
                    return;
                }

                if (this.ipAddressSelectBox.Text == String.Empty)
                {
                    MessageBox.Show("アドレスが入力されていないか、不正なアドレスです。");
                    return;
                }

                try
                {
                    String uvcAddress = String.Format("http://{0}:{1}", ipAddressSelectBox.Text, uvcVideoSelectBox.Text);

                    MJPEGStream videoSource = new MJPEGStream(uvcAddress);
                    OpenVideoSource(videoSource);
                }
                catch
                {
                    MessageBox.Show("接続に失敗しました。");
                    connectUvcButton.Checked = false;
                    connectUvcButton.Text = "Connect";
                    connectUvcButton.Image = Properties.Resources.DataContainer_MoveNextHS;

                    return;
                }

                connectUvcButton.Checked = true;
                connectUvcButton.Text = "Disconnect";
                connectUvcButton.Image = Properties.Resources.StopHS;
            }
            else
            {
                this.CloseVideoSource();

                connectUvcButton.Checked = false;
                connectUvcButton.Text = "Connect";
                connectUvcButton.Image = Properties.Resources.DataContainer_MoveNextHS;
            }
        }

        private void controlPortSelectBox_TextChanged(object sender, EventArgs e)
        {
            messageLabel.Text = String.Format("port [ {0} ] is selected.",
                this.controlPortSelectBox.Text);
        }

        /// <summary>
        /// Same rule as the address box: a list choice sets commandText, and typing goes through
        /// TextUpdate.
        /// </summary>
        private void controlPortSelectBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.controlPortSelectBox.SelectedIndex != -1)
                this.commandText = this.controlPortSelectBox.Text;
        }

        private void controlPortSelectBox_TextUpdate(object sender, EventArgs e)
        {
            this.commandText = this.controlPortSelectBox.Text;
        }

        /// <summary>
        /// Item 0 is "None", so entry i + 1 names joystickList[i]. The joystick in use is kept out
        /// of the dispose loop, so it stays usable until a selection is made.
        /// </summary>
        private void joyStickSelectBox_DropDown(object sender, EventArgs e)
        {
            // The device list is rebuilt on every drop-down, and "None" is always item 0. The old
            // list's devices are released, but for the one in use.
            this.joyStickSelectBox.Items.Clear();
            foreach (Device device in this.joystickList)
            {
                if (device != this.currentDevice)
                    device.Dispose();
            }
            this.joystickList.Clear();

            // Only attached game controllers are listed, each as a new Device.
            foreach (DeviceInstance di in Manager.GetDevices(
                DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
            {
                Device device = new Device(di.InstanceGuid);
                JoystickList.Add(device);
            }

            this.joyStickSelectBox.Items.Add("None");

            foreach (Device device in this.joystickList)
            {
                this.joyStickSelectBox.Items.Add(device.DeviceInformation.InstanceName);
            }
        }

        /// <summary>
        /// A device kept over from before a drop-down is not in the new list, so choosing again
        /// releases it here. The match is by InstanceName, so with two identical names the first
        /// one wins. Choosing "None" clears currentDevice, and a running inputTimer then does
        /// nothing on each tick.
        /// </summary>
        private void joyStickSelectBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.joyStickSelectBox.SelectedIndex == -1)
                return;

            // The device in use is released when it is no longer listed.
            if (this.currentDevice != null && !this.joystickList.Contains(this.currentDevice))
            {
                this.currentDevice.Unacquire();
                this.currentDevice.Dispose();
                this.currentDevice = null;
            }

            if (this.joyStickSelectBox.Text == String.Empty ||
                this.joyStickSelectBox.Text == "None")
            {
                this.currentDevice = null;
            }

            foreach (Device device in this.joystickList)
            {
                try
                {
                    if (device.DeviceInformation.InstanceName == this.joyStickSelectBox.Text)
                    {
                        this.currentDevice = device;

                        // Acquire must succeed before the timer starts. If it throws,
                        // currentDevice is cleared and the error text is shown.
                        this.currentDevice.Acquire();

                        this.inputTimer.Enabled = true;

                        break;
                    }
                }
                catch (Exception exc)
                {
                    this.currentDevice = null;
                    messageLabel.Text = exc.ToString();
                    return;
                }
            }
        }

        /// <summary>
        /// Modal, so the form waits until the dialog closes.
        /// </summary>
        private void aboutThisToolStripButton_Click(object sender, EventArgs e)
        {
            AboutThisDialog about = new AboutThisDialog();

            about.ShowDialog();
        }
    }
}
