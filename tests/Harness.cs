using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using AForge.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RcbCommander.Tests
{
    /// <summary>
    /// Runs a test on the real window, shown on its own STA thread, and reaches its private
    /// controls and handlers.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Shows the window with the address and control port boxes set as given (null keeps the
        /// designer's value), runs the test, then closes the window.
        /// </summary>
        public static void Run(Action<RCBCommander> test, string address = "127.0.0.1", string controlPort = null)
        {
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                RCBCommander form = new RCBCommander();
                try
                {
                    if (address != null)
                        Get<ToolStripComboBox>(form, "ipAddressSelectBox").Text = address;
                    if (controlPort != null)
                        Get<ToolStripComboBox>(form, "controlPortSelectBox").Text = controlPort;
                    bool shown = false;
                    form.Shown += (s, e) => shown = true;
                    form.Show();
                    Assert.True(PumpUntil(() => shown, 5000), "the window was not shown");
                    test(form);
                }
                catch (Exception e)
                {
                    failure = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                failure.Throw();
        }

        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Calls a non-public method, such as a control's On... method that raises its event.
        /// </summary>
        public static void Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                if (info != null)
                {
                    info.Invoke(target, args);
                    return;
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static void Raise(object control, string onEvent)
        {
            Call(control, onEvent, EventArgs.Empty);
        }

        public static void Mouse(Control control, string onEvent, MouseButtons button, int x, int y)
        {
            Call(control, onEvent, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// Hands a frame to the window's NewFrame handler, as the player does, and returns the
        /// image that the handler leaves to be shown.
        /// </summary>
        public static Bitmap Feed(RCBCommander form, Bitmap frame)
        {
            object[] args = { Get<VideoSourcePlayer>(form, "videoSourcePlayer"), frame };
            Call(form, "videoSourcePlayer_NewFrame", args);
            return (Bitmap)args[1];
        }

        /// <summary>
        /// A 320x240 frame of one colour holding the given squares.
        /// </summary>
        public static Bitmap Frame(Color background, params (Rectangle area, Color color)[] squares)
        {
            Bitmap frame = new Bitmap(320, 240);
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(background);
                foreach (var square in squares)
                    using (Brush brush = new SolidBrush(square.color))
                        g.FillRectangle(brush, square.area);
            }
            return frame;
        }

        public static bool IsLime(Bitmap image, int x, int y)
        {
            return image.GetPixel(x, y).ToArgb() == Color.Lime.ToArgb();
        }
    }

    /// <summary>
    /// Listens on a loopback UDP port for the window's 2-byte commands.
    /// </summary>
    sealed class Robot : IDisposable
    {
        private readonly UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

        public string Port
        {
            get { return ((IPEndPoint)client.Client.LocalEndPoint).Port.ToString(); }
        }

        /// <summary>
        /// The commands received until none comes for a while, each as its number.
        /// </summary>
        public List<int> Commands(int quietMilliseconds = 300)
        {
            List<int> commands = new List<int>();
            client.Client.ReceiveTimeout = quietMilliseconds;
            try
            {
                IPEndPoint from = null;
                while (true)
                {
                    byte[] packet = client.Receive(ref from);
                    Assert.Equal(2, packet.Length);
                    commands.Add(packet[0] << 8 | packet[1]);
                }
            }
            catch (SocketException)
            {
                return commands;
            }
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}
