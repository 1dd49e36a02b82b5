// Stands in for Managed DirectX's DirectInput (Microsoft.DirectX.DirectInput), which is Windows-only,
// and for the game controllers it reads. The attached controllers are the files in the folder that
// the environment variable DIRECTINPUT_DEVICES names (none when it is unset): one controller a
// file, its file name the InstanceName, its text the current state, read again at every
// CurrentJoystickState: "X Y POV B0 B1 B2 B3 B4 B5 B6 B7" (axes 0..65535 with 32767 the centre,
// POV in hundredths of a degree or -1 when centred, buttons 0 or 128).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass
    {
        GameControl
    }

    public enum EnumDevicesFlags
    {
        AttachedOnly
    }

    public struct DeviceInstance
    {
        public Guid InstanceGuid { get; internal set; }
        public string InstanceName { get; internal set; }
    }

    public static class Manager
    {
        // The file of each controller that GetDevices has listed.
        internal static readonly Dictionary<Guid, string> Files = new Dictionary<Guid, string>();

        public static List<DeviceInstance> GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            List<DeviceInstance> devices = new List<DeviceInstance>();
            string folder = Environment.GetEnvironmentVariable("DIRECTINPUT_DEVICES");
            if (String.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return devices;

            foreach (string file in Directory.GetFiles(folder).OrderBy(name => name))
            {
                Guid guid = Guid.NewGuid();
                lock (Files)
                    Files[guid] = file;
                devices.Add(new DeviceInstance { InstanceGuid = guid, InstanceName = Path.GetFileName(file) });
            }
            return devices;
        }
    }

    public class Device : IDisposable
    {
        private readonly string file;
        private bool disposed;

        public Device(Guid instanceGuid)
        {
            lock (Manager.Files)
                file = Manager.Files[instanceGuid];
            DeviceInformation = new DeviceInstance { InstanceGuid = instanceGuid, InstanceName = Path.GetFileName(file) };
        }

        public DeviceInstance DeviceInformation { get; }

        public void Acquire()
        {
            CheckDisposed();
        }

        public void Unacquire()
        {
            CheckDisposed();
        }

        /// <summary>
        /// A released device can't be used again: it throws, as the real one does.
        /// </summary>
        public void Dispose()
        {
            disposed = true;
        }

        /// <summary>
        /// Reads the controller's file; one that can't be read throws, as an unplugged device would.
        /// </summary>
        public JoystickState CurrentJoystickState
        {
            get
            {
                CheckDisposed();
                return new JoystickState(File.ReadAllText(file));
            }
        }

        private void CheckDisposed()
        {
            if (disposed)
                throw new ObjectDisposedException(DeviceInformation.InstanceName);
        }
    }

    public class JoystickState
    {
        private readonly int[] values;

        internal JoystickState(string text)
        {
            values = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(Int32.Parse).ToArray();
            if (values.Length != 11)
                throw new FormatException("Expected X Y POV and 8 buttons: " + text);
        }

        public int X
        {
            get { return values[0]; }
        }

        public int Y
        {
            get { return values[1]; }
        }

        public int[] GetPointOfView()
        {
            return new int[] { values[2] };
        }

        public byte[] GetButtons()
        {
            return values.Skip(3).Select(button => (byte)button).ToArray();
        }
    }
}
