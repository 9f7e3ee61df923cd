// Stand-in for the pinball emulator's COM interop, VPinMAMELib.Controller (the emulator is a host
// program that does not run here). A plain stand-in: it emulates nothing. It keeps the settings and
// switch states it is given, and reports which bytes of the ROM's NVRAM file (nvram/<GameName>.nv
// beside this assembly) changed since Run or since the previous call.
using System;
using System.Collections.Generic;
using System.IO;

namespace VPinMAMELib
{
    public class Controller
    {
        private readonly Dictionary<int, bool> switches = new Dictionary<int, bool>();
        private byte[] nvram = new byte[0];

        public bool ShowTitle { get; set; }
        public string GameName { get; set; }
        public bool HandleKeyboard { get; set; }
        public bool WPCNumbering { get; set; } = true;

        /// <summary>A switch's state, by its number.</summary>
        public bool this[int number]
        {
            get { bool on; return switches.TryGetValue(number, out on) && on; }
            set { switches[number] = value; }
        }

        public void Run(int hParentWnd, int minVersion)
        {
            nvram = ReadNVRAM();
        }

        /// <summary>Nothing runs, so nothing is stopped.</summary>
        public void Stop()
        {
        }

        public void ShowOptsDialog(int hParentWnd)
        {
            Console.WriteLine("VPinMAMELib stand-in: no options dialog for " + GameName);
        }

        /// <summary>Rows of {address, new value, old value} for the NVRAM bytes changed since the last look.</summary>
        public object ChangedNVRAM
        {
            get
            {
                byte[] now = ReadNVRAM();
                var changed = new List<int>();
                for (int i = 0; i < Math.Max(now.Length, nvram.Length); i++)
                    if (ByteAt(now, i) != ByteAt(nvram, i)) changed.Add(i);

                var rows = new object[changed.Count, 3];
                for (int r = 0; r < changed.Count; r++)
                {
                    rows[r, 0] = changed[r];
                    rows[r, 1] = ByteAt(now, changed[r]);
                    rows[r, 2] = ByteAt(nvram, changed[r]);
                }
                nvram = now;
                return rows;
            }
        }

        private static int ByteAt(byte[] data, int i)
        {
            return i < data.Length ? data[i] : 0;
        }

        private byte[] ReadNVRAM()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(Controller).Assembly.Location), "nvram", GameName + ".nv");
            return File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
        }
    }
}
