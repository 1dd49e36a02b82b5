/*
 * Checks that the window's camera connect button keeps trying a loopback port where nothing
 * listens yet, shows frames once a local MJPEG server answers there, and stops the player on a
 * second click. The nested server accepts one client at a time, reads past its request headers,
 * then streams the same JPEG as multipart parts every 50 ms until disposed. The test finds a free
 * port, puts it in the camera box, clicks connect, and pumps messages with no listener. It then
 * starts the server and waits for the player to take the frame's size.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AForge.Controls;
using Xunit;

namespace RcbCommander.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// An MJPEG server on 127.0.0.1 that sends one 160x120 JPEG frame over and over.
        /// </summary>
        sealed class Camera : IDisposable
        {
            /// <summary>
            /// Started in the constructor and stopped in Dispose; stopping it makes a blocked
            /// AcceptTcpClient throw, which ends Serve through the catch.
            /// </summary>
            private readonly TcpListener listener;
            /// <summary>
            /// Volatile because Dispose sets it on the test thread while the serve thread polls it
            /// in both loops.
            /// </summary>
            private volatile bool stopped;

            public Camera(int port)
            {
                byte[] jpeg;
                // A blank 160x120 image is encoded once and the same bytes go out as every frame;
                // its size is what the test waits for on the player.
                using (Bitmap frame = new Bitmap(160, 120))
                using (MemoryStream memory = new MemoryStream())
                {
                    frame.Save(memory, ImageFormat.Jpeg);
                    jpeg = memory.ToArray();
                }
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                // A background thread, so a serve loop still blocked in accept cannot keep the
                // test process alive.
                new Thread(() => Serve(jpeg)) { IsBackground = true }.Start();
            }

            private void Serve(byte[] jpeg)
            {
                try
                {
                    while (!stopped)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream stream = client.GetStream())
                        {
                            StreamReader request = new StreamReader(stream, Encoding.ASCII);
                            while (request.ReadLine() != "") { }
                            // The declared boundary is "--frame", so each part line, being "--"
                            // plus the boundary, reads "----frame".
                            Write(stream, "HTTP/1.0 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=--frame\r\n\r\n");
                            while (!stopped)
                            {
                                Write(stream, "----frame\r\nContent-Type: image/jpeg\r\n\r\n");
                                stream.Write(jpeg, 0, jpeg.Length);
                                Write(stream, "\r\n");
                                // About 20 frames per second.
                                Thread.Sleep(50);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // The client went away, or the camera was stopped.
                }
            }

            private static void Write(Stream stream, string text)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }

            public void Dispose()
            {
                // The flag is set before Stop because stopping the listener does not close a
                // client already accepted; the inner loop ends on the flag, then the outer one.
                stopped = true;
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectRetriesUntilTheCameraAnswersAndShowsFramesAndDisconnectStops()
        {
            // Port 0 lets the system choose a free port; it is read and released so nothing
            // listens there during the first connect attempts.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            Ui.Run(form =>
            {
                ToolStripButton connect = Ui.Get<ToolStripButton>(form, "connectUvcButton");
                VideoSourcePlayer player = Ui.Get<VideoSourcePlayer>(form, "videoSourcePlayer");
                Ui.Get<ToolStripComboBox>(form, "uvcVideoSelectBox").Text = port.ToString();

                // The button must switch to Disconnect at once, even though no camera answers yet.
                connect.PerformClick();
                Assert.Equal("Disconnect", connect.Text);
                Assert.True(connect.Checked);
                // The condition is never true, so this pumps for the full 500 ms and lets connect
                // attempts fail against the closed port before the server starts.
                Ui.PumpUntil(() => false, 500);

                using (new Camera(port))
                {
                    // The player takes the frame's size, inside its one-pixel border.
                    Assert.True(Ui.PumpUntil(() => player.Size == new Size(162, 122), 5000), "no frame was shown");
                    Assert.True(player.IsRunning);

                    // Clicked while the server is still streaming, so the stop comes from the
                    // button and not from a lost connection.
                    connect.PerformClick();
                    Assert.False(player.IsRunning);
                    Assert.Equal("Connect", connect.Text);
                    Assert.False(connect.Checked);
                }
            });
        }
    }
}
