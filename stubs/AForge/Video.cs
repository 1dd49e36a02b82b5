// Stands in for AForge.NET (AForge.Video): the video source interface and an MJPEG-over-HTTP
// client, written from how src/ and the player use them.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }

    public interface IVideoSource
    {
        /// <summary>
        /// Raised on the source's own thread for each frame; the frame is disposed afterwards.
        /// </summary>
        event EventHandler<NewFrameEventArgs> NewFrame;

        /// <summary>
        /// Frames received since this was last read.
        /// </summary>
        int FramesReceived { get; }

        bool IsRunning { get; }

        void Start();
        void SignalToStop();
        void WaitForStop();
        void Stop();
    }

    /// <summary>
    /// Reads a multipart/x-mixed-replace stream of JPEG images over HTTP on a background thread.
    /// When the connection fails or ends it waits a second and connects again, until stopped.
    /// </summary>
    public class MJPEGStream : IVideoSource
    {
        private readonly string source;
        private readonly ManualResetEvent stopEvent = new ManualResetEvent(false);
        private Thread thread;
        private WebRequest request;
        private int framesReceived;

        public MJPEGStream(string source)
        {
            this.source = source;
        }

        public event EventHandler<NewFrameEventArgs> NewFrame;

        public int FramesReceived
        {
            get { return Interlocked.Exchange(ref framesReceived, 0); }
        }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
                return;

            stopEvent.Reset();
            thread = new Thread(WorkerThread);
            thread.IsBackground = true;
            thread.Start();
        }

        public void SignalToStop()
        {
            stopEvent.Set();
        }

        public void WaitForStop()
        {
            if (thread != null)
                thread.Join();
        }

        /// <summary>
        /// Ends the thread at once by aborting the request that it waits on.
        /// </summary>
        public void Stop()
        {
            SignalToStop();
            WebRequest current = request;
            if (current != null)
                current.Abort();
            WaitForStop();
        }

        private void WorkerThread()
        {
            while (!stopEvent.WaitOne(0))
            {
                try
                {
                    ReadStream();
                }
                catch (Exception)
                {
                    // The connection failed or ended: try again below.
                }
                stopEvent.WaitOne(1000);
            }
        }

        private void ReadStream()
        {
            request = WebRequest.Create(source);
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                // Some cameras write the boundary with its leading dashes, so those are left out
                // of the search.
                string contentType = response.ContentType;
                int at = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
                if (at < 0)
                    throw new WebException("Not a multipart stream: " + contentType);
                byte[] boundary = Encoding.ASCII.GetBytes(contentType.Substring(at + 9).Trim('"', ' ').TrimStart('-'));
                byte[] headerEnd = Encoding.ASCII.GetBytes("\r\n\r\n");
                byte[] buffer = new byte[512 * 1024];
                int length = 0;

                while (!stopEvent.WaitOne(0))
                {
                    if (length == buffer.Length)
                        Array.Resize(ref buffer, buffer.Length * 2);
                    int read = stream.Read(buffer, length, buffer.Length - length);
                    if (read == 0)
                        throw new EndOfStreamException();
                    length += read;

                    // Each whole part: boundary, headers, blank line, JPEG, up to the next boundary.
                    int start;
                    while ((start = IndexOf(buffer, length, boundary, 0)) >= 0)
                    {
                        int body = IndexOf(buffer, length, headerEnd, start);
                        int next = body < 0 ? -1 : IndexOf(buffer, length, boundary, body + 4);
                        if (next < 0)
                            break;
                        int end = next;
                        while (end > body + 4 && (buffer[end - 1] == '-' || buffer[end - 1] == '\r' || buffer[end - 1] == '\n'))
                            end--;
                        OnFrame(buffer, body + 4, end - body - 4);
                        Buffer.BlockCopy(buffer, next, buffer, 0, length - next);
                        length -= next;
                    }
                }
            }
        }

        private void OnFrame(byte[] buffer, int offset, int count)
        {
            Interlocked.Increment(ref framesReceived);
            Bitmap frame;
            try
            {
                using (MemoryStream memory = new MemoryStream(buffer, offset, count))
                using (Image image = Image.FromStream(memory))
                    frame = new Bitmap(image);
            }
            catch (ArgumentException)
            {
                // Not an image: the part is skipped.
                return;
            }

            EventHandler<NewFrameEventArgs> handler = NewFrame;
            if (handler != null)
                handler(this, new NewFrameEventArgs(frame));
            frame.Dispose();
        }

        private static int IndexOf(byte[] buffer, int length, byte[] pattern, int from)
        {
            for (int i = from; i <= length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && buffer[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }
    }
}
