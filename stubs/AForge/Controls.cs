// Stands in for AForge.NET (AForge.Controls): the video player and colour slider controls that
// src/ uses, written from its calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    /// <summary>
    /// Shows the frames of a video source inside a one-pixel border. Each frame is handed, on the
    /// control's own thread, to NewFrame, and the image that the handlers leave is shown.
    /// </summary>
    public class VideoSourcePlayer : Control
    {
        public delegate void NewFrameHandler(object sender, ref Bitmap image);

        public event NewFrameHandler NewFrame;

        private IVideoSource videoSource;
        private Color borderColor = Color.Black;
        private Bitmap currentFrame;
        // The latest frame from the source's thread that the control's thread has not yet taken.
        private Bitmap pendingFrame;

        public VideoSourcePlayer()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// When set, the control takes the frame's size and stays centred in its parent.
        /// </summary>
        public bool AutoSizeControl { get; set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        public IVideoSource VideoSource
        {
            get { return videoSource; }
            set
            {
                if (videoSource != null)
                    videoSource.NewFrame -= videoSource_NewFrame;
                videoSource = value;
                if (videoSource != null)
                    videoSource.NewFrame += videoSource_NewFrame;
            }
        }

        public bool IsRunning
        {
            get { return videoSource != null && videoSource.IsRunning; }
        }

        public void Start()
        {
            if (videoSource != null)
                videoSource.Start();
        }

        public void SignalToStop()
        {
            if (videoSource != null)
                videoSource.SignalToStop();
        }

        public void WaitForStop()
        {
            if (videoSource != null)
                videoSource.WaitForStop();
        }

        public void Stop()
        {
            if (videoSource != null)
                videoSource.Stop();
        }

        private void videoSource_NewFrame(object sender, NewFrameEventArgs e)
        {
            // Frames that come while one is waiting replace it, so a busy window skips frames
            // rather than queueing them, and the source's thread never waits for the window.
            Bitmap frame = (Bitmap)e.Frame.Clone();
            lock (this)
            {
                Bitmap waiting = pendingFrame;
                pendingFrame = frame;
                if (waiting != null)
                {
                    waiting.Dispose();
                    return;
                }
            }

            try
            {
                BeginInvoke(new MethodInvoker(ShowPendingFrame));
            }
            catch (InvalidOperationException)
            {
                // No window yet, or no longer: the frame is dropped.
                lock (this)
                    pendingFrame = null;
                frame.Dispose();
            }
        }

        private void ShowPendingFrame()
        {
            Bitmap image;
            lock (this)
            {
                image = pendingFrame;
                pendingFrame = null;
            }
            if (image == null || IsDisposed)
                return;

            try
            {
                NewFrameHandler handler = NewFrame;
                if (handler != null)
                    handler(this, ref image);
            }
            catch (Exception)
            {
                // A failing handler drops this frame only.
                image.Dispose();
                return;
            }

            if (currentFrame != null)
                currentFrame.Dispose();
            currentFrame = image;

            if (AutoSizeControl)
            {
                Size = new Size(image.Width + 2, image.Height + 2);
                if (Parent != null)
                    Location = new Point((Parent.ClientSize.Width - Width) / 2, (Parent.ClientSize.Height - Height) / 2);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(borderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            if (currentFrame != null)
                e.Graphics.DrawImage(currentFrame, 1, 1, currentFrame.Width, currentFrame.Height);
            base.OnPaint(e);
        }

        /// <summary>
        /// Locations are given in the image's pixels: the border is taken off, and a click on the
        /// border counts as the nearest pixel.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            int x = Math.Min(Math.Max(e.X - 1, 0), Width - 3);
            int y = Math.Min(Math.Max(e.Y - 1, 0), Height - 3);
            base.OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, x, y, e.Delta));
        }
    }

    /// <summary>
    /// Selects a range 0..255 with two markers: a black-to-EndColor gradient fills the range and
    /// FillColor the rest. Dragging a marker moves it and raises ValuesChanged.
    /// </summary>
    public class ColorSlider : Control
    {
        public enum ColorSliderType
        {
            InsideGradient
        }

        // Room left and right of the bar for the markers.
        private const int Inset = 5;

        private int min = 0;
        private int max = 255;
        private Color endColor = Color.White;
        private Color fillColor = Color.Black;
        // Which marker the mouse drags: true for Min, false for Max, null for none.
        private bool? draggingMin;

        public event EventHandler ValuesChanged;

        public ColorSlider()
        {
            DoubleBuffered = true;
        }

        public int Min
        {
            get { return min; }
            set
            {
                min = value;
                Invalidate();
            }
        }

        public int Max
        {
            get { return max; }
            set
            {
                max = value;
                Invalidate();
            }
        }

        public Color EndColor
        {
            get { return endColor; }
            set
            {
                endColor = value;
                Invalidate();
            }
        }

        public Color FillColor
        {
            get { return fillColor; }
            set
            {
                fillColor = value;
                Invalidate();
            }
        }

        public ColorSliderType Type { get; set; }

        private int XOf(int value)
        {
            return Inset + value * (Width - 2 * Inset - 1) / 255;
        }

        private int ValueAt(int x)
        {
            int value = (int)Math.Round((x - Inset) * 255.0 / (Width - 2 * Inset - 1));
            return Math.Min(Math.Max(value, 0), 255);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int barHeight = Height / 2;
            Rectangle bar = new Rectangle(Inset, 0, Width - 2 * Inset - 1, barHeight);

            using (Brush fill = new SolidBrush(fillColor))
                g.FillRectangle(fill, bar);
            if (max > min)
            {
                using (Brush gradient = new LinearGradientBrush(bar, Color.Black, endColor, LinearGradientMode.Horizontal))
                    g.FillRectangle(gradient, XOf(min), 0, XOf(max) - XOf(min), barHeight);
            }
            g.DrawRectangle(Pens.Black, bar);

            foreach (int x in new int[] { XOf(min), XOf(max) })
            {
                g.FillPolygon(Brushes.Black, new Point[] {
                    new Point(x, barHeight + 1), new Point(x - Inset, Height - 1), new Point(x + Inset, Height - 1) });
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The nearer marker is taken; where they meet, Min to the left and Max to the right.
            if (e.Button == MouseButtons.Left)
                draggingMin = e.X <= (XOf(min) + XOf(max)) / 2;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (draggingMin.HasValue && e.Button == MouseButtons.Left)
            {
                // A marker does not pass the other one while it is dragged.
                int value = ValueAt(e.X);
                if (draggingMin.Value)
                    Min = Math.Min(value, max);
                else
                    Max = Math.Max(value, min);
                if (ValuesChanged != null)
                    ValuesChanged(this, EventArgs.Empty);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            draggingMin = null;
            base.OnMouseUp(e);
        }
    }
}
