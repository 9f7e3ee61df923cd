// Stand-in for SharpDX.DirectInput (a joystick is a device; the package is not served). It reads
// Linux's joystick interface: js0, js1, ... in a device folder, each giving 8-byte js_event records
// (time, value, type, number). Only the members that VPtools calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SharpDX.DirectInput
{
    public enum DeviceType
    {
        Joystick,
        Gamepad
    }

    public enum DeviceEnumerationFlags
    {
        AllDevices
    }

    /// <summary>The DirectInput offsets: axes 4 bytes apart, buttons from 48.</summary>
    public enum JoystickOffset
    {
        X = 0, Y = 4, Z = 8, RotationX = 12, RotationY = 16, RotationZ = 20, Sliders0 = 24, Sliders1 = 28,
        Buttons0 = 48, Buttons1, Buttons2, Buttons3, Buttons4, Buttons5, Buttons6, Buttons7,
        Buttons8, Buttons9, Buttons10, Buttons11, Buttons12, Buttons13, Buttons14, Buttons15,
        Buttons16, Buttons17, Buttons18, Buttons19, Buttons20, Buttons21, Buttons22, Buttons23,
        Buttons24, Buttons25, Buttons26, Buttons27, Buttons28, Buttons29, Buttons30, Buttons31
    }

    public class DeviceInstance
    {
        internal DeviceInstance(Guid instanceGuid)
        {
            InstanceGuid = instanceGuid;
        }

        public Guid InstanceGuid { get; }
    }

    public class DirectInput
    {
        /// <summary>Where the js devices are looked for; a test or a try may point it at a folder of its own.</summary>
        public static string DeviceFolder = "/dev/input";

        internal readonly Dictionary<Guid, string> devices = new Dictionary<Guid, string>();

        /// <summary>The joysticks js0, js1, ... of the device folder; Linux tells no gamepads apart.</summary>
        public IList<DeviceInstance> GetDevices(DeviceType type, DeviceEnumerationFlags flags)
        {
            var found = new List<DeviceInstance>();
            if (type != DeviceType.Joystick || !Directory.Exists(DeviceFolder)) return found;

            foreach (string path in Directory.GetFiles(DeviceFolder).Where(p => Regex.IsMatch(Path.GetFileName(p), @"^js\d+$")).OrderBy(p => p))
            {
                Guid guid;
                using (var md5 = MD5.Create())
                    guid = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(path)));
                devices[guid] = path;
                found.Add(new DeviceInstance(guid));
            }
            return found;
        }
    }

    public class JoystickProperties
    {
        public int BufferSize { get; set; }
    }

    public struct JoystickUpdate
    {
        public JoystickOffset Offset;
        public int RawOffset;
        public int Value;
        public int Timestamp;

        public override string ToString()
        {
            return string.Format("Offset: {0}, Value: {1} Timestamp: {2}", Offset, Value, Timestamp);
        }
    }

    public class Joystick
    {
        private const byte JS_EVENT_BUTTON = 0x01, JS_EVENT_AXIS = 0x02, JS_EVENT_INIT = 0x80;

        private readonly string path;
        private readonly ConcurrentQueue<JoystickUpdate> updates = new ConcurrentQueue<JoystickUpdate>();
        private Thread reader;

        public Joystick(DirectInput directInput, Guid instanceGuid)
        {
            path = directInput.devices[instanceGuid];
        }

        public JoystickProperties Properties { get; } = new JoystickProperties();

        /// <summary>Opens the device; its events are read as they come, on a thread of their own.</summary>
        public void Acquire()
        {
            if (reader != null) return;
            reader = new Thread(ReadEvents) { IsBackground = true, Name = "js reader" };
            reader.Start();
        }

        /// <summary>Nothing to read: the reader thread has taken in what the device sent. A device
        /// that is gone (unplugged) fails, as a lost DirectInput device does.</summary>
        public void Poll()
        {
            if (!File.Exists(path)) throw new IOException("The joystick " + path + " is lost.");
        }

        /// <summary>The updates read since the last call, at most BufferSize of them.</summary>
        public JoystickUpdate[] GetBufferedData()
        {
            var data = new List<JoystickUpdate>();
            JoystickUpdate update;
            while (data.Count < Properties.BufferSize && updates.TryDequeue(out update))
                data.Add(update);
            return data.ToArray();
        }

        private void ReadEvents()
        {
            var record = new byte[8];
            int filled = 0;
            using (var device = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                while (true)
                {
                    int n = device.Read(record, filled, record.Length - filled);
                    if (n == 0)
                    {   // end of a file or of a FIFO's writer: wait for more
                        Thread.Sleep(20);
                        continue;
                    }
                    filled += n;
                    if (filled < record.Length) continue;
                    filled = 0;

                    int time = BitConverter.ToInt32(record, 0);
                    short value = BitConverter.ToInt16(record, 4);
                    byte type = record[6];
                    byte number = record[7];
                    if ((type & JS_EVENT_INIT) != 0) continue;

                    if (type == JS_EVENT_BUTTON)
                        updates.Enqueue(new JoystickUpdate { Offset = JoystickOffset.Buttons0 + number, RawOffset = 48 + number, Value = value != 0 ? 128 : 0, Timestamp = time });
                    else if (type == JS_EVENT_AXIS)
                        updates.Enqueue(new JoystickUpdate { Offset = (JoystickOffset)(4 * number), RawOffset = 4 * number, Value = value + 32768, Timestamp = time });
                }
            }
        }
    }
}
