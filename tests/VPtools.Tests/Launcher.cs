using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;
using OpenMcdf;

namespace VPtools.Tests
{
    /// <summary>
    /// Starts the program as Main does, with its settings pointed at a tables folder of the test's
    /// own and at the player stand-in, on an emptied database.
    /// </summary>
    class Launcher : IDisposable
    {
        public static readonly string OutDir = Path.GetDirectoryName(typeof(clsLauncher).Assembly.Location);
        public readonly string TablesDir = Path.Combine(Path.GetTempPath(), "vptools-tables-" + Guid.NewGuid().ToString("N"));
        public clsLauncher Form;

        public Launcher(params string[] tables) : this(null, tables) { }

        public Launcher(Action<Properties.Settings> settings, params string[] tables)
        {
            Directory.CreateDirectory(TablesDir);
            foreach (string table in tables) MakeTable(table);

            foreach (string table in new[] { "games", "collections", "scores", "sessions", "log" })
                clsDB.doSQL("DELETE FROM " + table);
            Ui.Answered();
            SharpDX.DirectInput.DirectInput.DeviceFolder = Path.Combine(TablesDir, "no-devices");

            var s = Properties.Settings.Default;
            foreach (SettingsProperty p in s.Properties)
                s[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromString((string)p.DefaultValue);
            s.TablesDir = TablesDir;
            s.VPpath = Path.Combine(OutDir, "vp");
            settings?.Invoke(s);

            Start();
        }

        /// <summary>Closes the program and starts it again on the same database and settings.</summary>
        public void Restart()
        {
            Ui.Run(() => Form.Close());
            Start();
        }

        void Start()
        {
            Ui.Run(() =>
            {
                Form = new clsLauncher();
                // Mono takes the startup path from the host's command line: here the test host's.
                Form.VPTOOLSDIR = OutDir;
                Form.Show();
                Ui.Pump(() => Form.VPEXE != null || Form.tabControl1.SelectedTab.Name == "tabSettings");
            });
        }

        /// <summary>A table file as the player writes it: a compound file with a TableInfo storage.</summary>
        public string MakeTable(string name)
        {
            string file = Path.Combine(TablesDir, name);
            using (var root = RootStorage.Create(file))
            {
                Storage info = root.CreateStorage("TableInfo");
                foreach (string stream in new[] { "AuthorEmail", "AuthorName", "AuthorWebSite", "ReleaseDate", "TableBlurb",
                                                  "TableDescription", "TableName", "TableVersion", "TableRules" })
                {
                    byte[] text = Encoding.Unicode.GetBytes(stream == "TableName" ? Path.GetFileNameWithoutExtension(name) : stream + " of " + name);
                    using (CfbStream s = info.CreateStream(stream))
                        s.Write(text, 0, text.Length);
                }
            }
            return file;
        }

        public ListViewItem Select(string table)
        {
            foreach (ListViewItem item in Form.listGames.Items)
                if (item.Tag.ToString() == table)
                {
                    item.Selected = true;
                    return item;
                }
            throw new ArgumentException(table + " is not listed");
        }

        /// <summary>A hotkey as Windows posts it: WM_HOTKEY (or another message) with the id, the key and Alt.</summary>
        public void HotKey(int id, Keys key, int msg = 0x0312)
        {
            var hotkey = Message.Create(Form.Handle, msg, (IntPtr)id, (IntPtr)(((int)key << 16) | 1));
            typeof(clsLauncher).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { hotkey });
        }

        /// <summary>One value read from the program's database.</summary>
        public static object Sql(string sql)
        {
            using (var cmd = new System.Data.SQLite.SQLiteCommand(sql, clsDB.conn))
                return cmd.ExecuteScalar();
        }

        /// <summary>The running player stand-in and the arguments it was started with.</summary>
        public static string[] PlayerArgs()
        {
            Process player = Process.GetProcessesByName("VPinballX").FirstOrDefault();
            if (player == null) return null;
            return File.ReadAllText("/proc/" + player.Id + "/cmdline").TrimEnd('\0').Split('\0').Skip(1).ToArray();
        }

        /// <summary>Selects the table and lets the player run it until the player exits by itself.</summary>
        public void PlayAndQuit(Action launch)
        {
            launch();
            Xunit.Assert.True(Ui.Pump(() => PlayerArgs() != null), "the player did not start");
            foreach (Process player in Process.GetProcessesByName("VPinballX")) player.Kill();
            WaitForGameEnd();
        }

        /// <summary>Waits until the launcher has seen the player exit and ended the game.</summary>
        public void WaitForGameEnd()
        {
            Xunit.Assert.True(Ui.Pump(() => !Form.VPRUNNING), "the player did not exit");
            // the launcher looks at the player on every 10th tick of tmrCheck
            Form.RUNCOUNTER = 9;
            Xunit.Assert.True(Ui.Pump(() => !Form.chkLaunched.Checked), "the game was not ended");
        }

        /// <summary>The table files listed on the Launch tab, in their order.</summary>
        public string[] Listed()
        {
            return Form.listGames.Items.Cast<ListViewItem>().Select(i => i.Tag.ToString()).ToArray();
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                if (Form.VPRUNNING) Form.killVP();
                if (!Form.IsDisposed) Form.Close();
                foreach (var scores in Application.OpenForms.OfType<frmScores>().ToList()) scores.Close();
            });
            Directory.Delete(TablesDir, true);
            string boxes = string.Join(" | ", Ui.Unexpected);
            Ui.Unexpected.Clear();
            Xunit.Assert.True(boxes == "", "message boxes that no test answered: " + boxes);
        }
    }
}
