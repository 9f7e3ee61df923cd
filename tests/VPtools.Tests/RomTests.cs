/*
 * Exercises the Roms tab against ROM keys the tests write under the emulator's key in the current
 * user's registry. It covers listing and checking ROMs, showing one ROM's values, the fake DMD
 * window, saving positions, and running a ROM through the emulator's Controller. xUnit builds a
 * new RomTests for each test: the constructor writes three tagged ROM keys holding the same eight
 * values, starts a Launcher and opens the Roms tab. Dispose then removes the keys. The helpers
 * find a ROM's tree node by its text and raise the form's protected double-click and mouse
 * handlers the way a user's input would.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using VPinMAMELib;
using Xunit;

namespace VPtools.Tests
{
    /// <summary>
    /// The Roms tab, on ROM keys that the test makes under the emulator's key and removes (with the
    /// emulator's key itself when the test made it).
    /// </summary>
    public class RomTests : IDisposable
    {
        const string VPM = "Software\\Freeware\\Visual PinMame";
        /// <summary>
        /// Read once, before the constructor writes any key. Dispose uses it so that it deletes the
        /// emulator's key only when that key did not exist before the test.
        /// </summary>
        readonly bool hadKey = Registry.CurrentUser.OpenSubKey(VPM) != null;
        /// <summary>
        /// The random eight-character tag keeps the test ROM names apart from installed ROMs and
        /// from other runs. Rom appends a letter to it.
        /// </summary>
        readonly string tag = "vpt" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly Launcher l;

        public RomTests()
        {
            // Every ROM gets the same eight values, which is why a double-clicked ROM is expected
            // to show eight child nodes.
            foreach (string rom in new[] { Rom("a"), Rom("b"), Rom("c") })
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(VPM + "\\" + rom))
                {
                    key.SetValue("dmd_width", 128);
                    key.SetValue("dmd_height", 32);
                    key.SetValue("dmd_pos_x", 10);
                    key.SetValue("dmd_pos_y", 20);
                    key.SetValue("ddraw", 1);
                    key.SetValue("showpindmd", 0);
                    key.SetValue("showwindmd", 1);
                    key.SetValue("at91jit", 1);
                }
            // The tab switch runs on the UI thread. Selecting index 1, the Roms tab, fills the
            // tree that the tests read from.
            l = new Launcher("Attack from Mars.vpx");
            Ui.Run(() => l.Form.tabControl1.SelectedIndex = 1);
        }

        string Rom(string name)
        {
            return tag + name;
        }

        /// <summary>
        /// Reads one value back from a ROM's key. Integers set here come back as boxed ints, which
        /// is why the tests compare them with int values.
        /// </summary>
        static object Value(string rom, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(VPM + "\\" + rom))
                return key.GetValue(name);
        }

        /// <summary>
        /// Searches only the root's children by text. Single throws if the ROM is missing or listed
        /// twice.
        /// </summary>
        TreeNode Node(string rom)
        {
            return l.Form.tvRoms.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == rom);
        }

        /// <summary>
        /// Selects the node first, then raises the tree's protected OnDoubleClick, as a user's
        /// double-click on that node would.
        /// </summary>
        void DoubleClick(TreeNode node)
        {
            l.Form.tvRoms.SelectedNode = node;
            Ui.Raise(l.Form.tvRoms, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>
        /// Raises a left-button OnMouseDown or OnMouseUp at 5,5, so a test can hold a button down
        /// and then release it.
        /// </summary>
        static void Mouse(Button button, string what)
        {
            Ui.Raise(button, "OnMouse" + what, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// Disposes the launcher before touching the keys. DeleteSubKeyTree throws on a missing
        /// key, so every test must leave all three ROM keys in place.
        /// </summary>
        public void Dispose()
        {
            l.Dispose();
            foreach (string rom in new[] { Rom("a"), Rom("b"), Rom("c") })
                Registry.CurrentUser.DeleteSubKeyTree(VPM + "\\" + rom);
            if (!hadKey) Registry.CurrentUser.DeleteSubKeyTree(VPM);
        }

        [Fact]
        public void RomsTab_ListsTheInstalledRomsChecked_RootDoubleClickRebuilds_UCTogglesThem()
        {
            Ui.Run(() =>
            {
                Assert.Equal("Installed Roms", l.Form.tvRoms.Nodes[0].Text);
                Assert.True(Node(Rom("a")).Checked && Node(Rom("c")).Checked);

                // The uncheck button toggles. Its first click clears every ROM and changes its
                // text to C; its second click checks them all again.
                Ui.Click(l.Form.butUncheck);
                Assert.Equal("C", l.Form.butUncheck.Text);
                Assert.True(l.Form.tvRoms.Nodes[0].Nodes.Cast<TreeNode>().All(n => !n.Checked));
                Ui.Click(l.Form.butUncheck);
                Assert.True(l.Form.tvRoms.Nodes[0].Nodes.Cast<TreeNode>().All(n => n.Checked));

                // ROM c is recreated empty and ROM a is unchecked. Double-clicking the root must
                // then rebuild the list, show a checked again, and report the refresh in one
                // message box.
                Registry.CurrentUser.DeleteSubKeyTree(VPM + "\\" + Rom("c"));
                Registry.CurrentUser.CreateSubKey(VPM + "\\" + Rom("c")).Close();
                Node(Rom("a")).Checked = false;
                // Ui.Answer queues a handler for the next dialog. Ui's timer clicks that dialog's
                // OK button and records the dialog's text for Answered.
                Ui.Answer("OK");
                DoubleClick(l.Form.tvRoms.Nodes[0]);
                Assert.Equal(new[] { "Rom list refreshed" }, Ui.Answered().ToArray());
                Assert.True(Node(Rom("a")).Checked);
            });
        }

        [Fact]
        public void RomDoubleClick_ListsItsValuesAndFillsThePositionAndBoxes()
        {
            Ui.Run(() =>
            {
                // Each registry value becomes a child node in "name : value" form. The values also
                // fill the labels and boxes: ddraw 1 checks chkDD, showpindmd 0 leaves chkExtDMD
                // clear, and at91jit 1 checks chkJIT.
                DoubleClick(Node(Rom("b")));
                Assert.Contains("dmd_width : 128", Node(Rom("b")).Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(8, Node(Rom("b")).Nodes.Count);
                Assert.Equal(new[] { "10", "20", "128", "32" }, new[] { l.Form.lblX.Text, l.Form.lblY.Text, l.Form.lblW.Text, l.Form.lblH.Text });
                Assert.True(l.Form.chkDD.Checked);
                Assert.False(l.Form.chkExtDMD.Checked);
                Assert.True(l.Form.chkJIT.Checked);
                Assert.Equal("Actions for " + Rom("b"), l.Form.lblActions.Text);

                // After a second double-click the ROM still has eight children, so the values are
                // not listed twice.
                DoubleClick(Node(Rom("b")));
                Assert.Equal(8, Node(Rom("b")).Nodes.Count);

                // a key without one of the values: said when listed, and once while its ROM runs
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(VPM + "\\" + Rom("b"), true))
                    key.DeleteValue("at91jit");
                // Two answers are queued: one for the box shown when the ROM without at91jit is
                // listed, and one for the box shown while it runs. PumpFor lets the timers run for
                // 1.5 seconds, and exactly two boxes must appear, with tmrPM stopped at the end.
                Ui.Answer("OK");
                DoubleClick(Node(Rom("b")));
                Ui.Answer("OK");
                Ui.Click(l.Form.butROM);
                Ui.PumpFor(1500);
                Assert.Equal(2, Ui.Answered().Count);
                Assert.False(l.Form.tmrPM.Enabled);
            });
        }

        [Fact]
        public void FakeDMD_OpensAtTheRomsPositionAndSize_MovingAndSizingUpdateTheLabels()
        {
            Ui.Run(() =>
            {
                // ROM a's values put 10,20 and 128 by 32 in the labels. The fake DMD window must
                // open at that position and size.
                DoubleClick(Node(Rom("a")));
                Point opened = Point.Empty;
                Size size = Size.Empty;
                // Ui's timer runs this handler inside the dialog's modal loop. It records where
                // the window opened, moves and resizes it, and closes it. The labels must then
                // read 300, 200, 400 and 100.
                Ui.OnDialog(dmd =>
                {
                    opened = dmd.Location;
                    size = dmd.Size;
                    dmd.Location = new Point(300, 200);
                    dmd.Size = new Size(400, 100);
                    dmd.Close();
                });
                Ui.Click(l.Form.butDMD);
                Assert.Equal(new Point(10, 20), opened);
                Assert.Equal(new Size(128, 32), size);
                Assert.Equal(new[] { "300", "200", "400", "100" }, new[] { l.Form.lblX.Text, l.Form.lblY.Text, l.Form.lblW.Text, l.Form.lblH.Text });
            });
        }

        [Fact]
        public void Save_WritesToTheRom_SaveToAllWritesEveryCheckedRom()
        {
            Ui.Run(() =>
            {
                // Saving the edited labels and boxes writes ints to ROM a. The checked external
                // DMD gives showpindmd 1 and showwindmd 0, and the cleared chkDD gives ddraw 0.
                DoubleClick(Node(Rom("a")));
                l.Form.lblX.Text = "111";
                l.Form.lblW.Text = "256";
                l.Form.chkExtDMD.Checked = true;
                l.Form.chkDD.Checked = false;
                Ui.Answer("OK");
                Ui.Click(l.Form.butSetPos);
                Assert.StartsWith("OK, values saved to : " + Rom("a"), Ui.Answered().Single());
                Assert.Equal(new object[] { 111, 256, 1, 0, 0 }, new[] { "dmd_pos_x", "dmd_width", "showpindmd", "showwindmd", "ddraw" }.Select(v => Value(Rom("a"), v)));

                // Save to all writes only the checked ROMs, so the unchecked c keeps x 10. With
                // position-only set, b takes x 111 but keeps width 128 and ddraw 1. The two
                // answers cover the confirmation box and the done box.
                Node(Rom("c")).Checked = false;
                Ui.Form<CheckBox>(l.Form, "chkPosOnly").Checked = true;
                Ui.Answer("OK");
                Ui.Answer("OK");
                Ui.Click(l.Form.butSetAllPos);
                Assert.Equal(new object[] { 111, 128, 1 }, new[] { "dmd_pos_x", "dmd_width", "ddraw" }.Select(v => Value(Rom("b"), v)));
                Assert.Equal(10, Value(Rom("c"), "dmd_pos_x"));

                // Without position-only, b takes the whole set of values, while the
                // still-unchecked c keeps width 128. Skip(2) passes over the texts of the first
                // save to all, which were never read.
                Ui.Form<CheckBox>(l.Form, "chkPosOnly").Checked = false;
                Ui.Answer("OK");
                Ui.Answer("OK");
                Ui.Click(l.Form.butSetAllPos);
                Assert.Equal(new[] { "Are you sure you want to save these settings to ALL selected Roms ?", "OK, values saved to all installed ROMs " },
                             Ui.Answered().Skip(2).ToArray());
                Assert.Equal(new object[] { 111, 256, 0, 1, 0 }, new[] { "dmd_pos_x", "dmd_width", "ddraw", "showpindmd", "showwindmd" }.Select(v => Value(Rom("b"), v)));
                Assert.Equal(128, Value(Rom("c"), "dmd_width"));
            });
        }

        [Fact]
        public void Rom_StartsThroughTheController_ReadsPositionNVRAMCoinDoorStopsAndIsStoppedOnClose()
        {
            // An NVRAM file for ROM a gives the dump button a stored copy to compare against. The
            // finally block deletes it.
            string nvram = Path.Combine(Launcher.OutDir, "nvram", Rom("a") + ".nv");
            Directory.CreateDirectory(Path.GetDirectoryName(nvram));
            File.WriteAllBytes(nvram, new byte[] { 1, 2, 3, 4 });
            try
            {
                Ui.Run(() =>
                {
                    DoubleClick(Node(Rom("a")));
                    l.Form.chkWPC.Checked = true;
                    Ui.Click(l.Form.butROM);
                    // Reflection reads the form's private _vp field, which holds the Controller
                    // started for the ROM.
                    var vp = (Controller)Ui.Field(l.Form, "_vp");
                    Assert.Equal(Rom("a"), vp.GameName);
                    Assert.True(l.Form.pnlCoin.Visible && l.Form.pnlROM.Visible && l.Form.pnlRomSettings.Enabled);
                    Assert.False(l.Form.butROM.Enabled);

                    // A new dmd_pos_x written to the registry while the ROM runs must reach lblX.
                    // The test pumps timers for up to two seconds waiting for it.
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(VPM + "\\" + Rom("a"), true))
                        key.SetValue("dmd_pos_x", 42);
                    Assert.True(Ui.Pump(() => l.Form.lblX.Text == "42", 2000));

                    // The dump lists each changed byte as "index: new , old". Byte 1 went from 2
                    // to 9, and the added byte 4 shows 5 against 0.
                    File.WriteAllBytes(nvram, new byte[] { 1, 9, 3, 4, 5 });
                    Ui.Click(l.Form.butNVRAM);
                    Assert.Equal("1: 9 , 2\r\n4: 5 , 0\r\n", l.Form.txtDump.Text);

                    // Holding escape sets switch 5 on the Controller. After escape is released and
                    // enter is held, switch 5 must be clear and switch 8 set.
                    Mouse(l.Form.butROMesc, "Down");
                    Assert.True(vp[5]);
                    Mouse(l.Form.butROMesc, "Up");
                    Mouse(l.Form.butRomEnter, "Down");
                    Assert.False(vp[5]);
                    Assert.True(vp[8]);
                    Mouse(l.Form.butRomEnter, "Up");
                    Ui.Click(l.Form.butROMopts);

                    // Stopping hides the ROM panel, stops tmrPM and enables the start button
                    // again. Closing the form while a ROM runs must leave _vp null.
                    Ui.Click(l.Form.butROMstop);
                    Assert.False(l.Form.pnlROM.Visible);
                    Assert.False(l.Form.tmrPM.Enabled);
                    Assert.True(l.Form.butROM.Enabled);

                    Ui.Click(l.Form.butROM);
                    l.Form.Close();
                    Assert.Null(Ui.Field(l.Form, "_vp"));
                });
            }
            finally
            {
                File.Delete(nvram);
            }
        }

        [Fact]
        public void FreePlay_PressesTheCoinDoorButtonsInItsOrder_OnlyForWPC()
        {
            Ui.Run(() =>
            {
                // Without WPC checked, free play only shows the message asserted below, and no
                // switch presses are checked.
                DoubleClick(Node(Rom("a")));
                Ui.Click(l.Form.butROM);
                Ui.Answer("OK");
                Ui.Click(l.Form.butGSfreeplay);
                Assert.StartsWith("This will only work if WPC is enabled", Ui.Answered().Single());
                Ui.Click(l.Form.butROMstop);

                l.Form.chkWPC.Checked = true;
                Ui.Click(l.Form.butROM);
                var vp = (Controller)Ui.Field(l.Form, "_vp");
                var pressed = new List<int>();
                bool done = false;
                // This background thread polls switches 5 to 8 every 20 ms and records a switch
                // each time a different one is seen down. A press held over several polls counts
                // once; an InvalidOperationException counts as no switch down. The UI thread sets
                // done through Volatile, and pressed is read only after Join returns.
                var watch = new Thread(() =>
                {
                    int down = 0;
                    while (!Volatile.Read(ref done))
                    {
                        int now = 0;
                        try { now = new[] { 5, 6, 7, 8 }.FirstOrDefault(n => vp[n]); }
                        catch (InvalidOperationException) { }
                        if (now != 0 && now != down) pressed.Add(now);
                        down = now;
                        Thread.Sleep(20);
                    }
                });
                watch.Start();
                Ui.Answer("OK");
                Ui.Click(l.Form.butGSfreeplay);
                Volatile.Write(ref done, true);
                watch.Join();
                // E(nter) 8, U(p) 6, D(own) 7, X (escape) 5, as "EWEUEDDEDDDEDEWXXXX" lists them
                Assert.Equal(new[] { 8, 8, 6, 8, 7, 7, 8, 7, 7, 7, 8, 7, 8, 5, 5, 5, 5 }, pressed);
            });
        }

        [Fact]
        public void RomsTab_WithoutTheEmulatorsKey_SaysSo()
        {
            if (hadKey) return; // an installed emulator's key is not the test's to remove
            // With the emulator's key deleted, a second launcher must show the not-found box and
            // an empty tree. Clicking the uncheck button on the empty tree must not throw.
            Registry.CurrentUser.DeleteSubKeyTree(VPM);
            try
            {
                using (var other = new Launcher("Attack from Mars.vpx"))
                    Ui.Run(() =>
                    {
                        Ui.Answer("OK");
                        other.Form.tabControl1.SelectedIndex = 1;
                        Assert.Equal(new[] { "PinMame not found in key \r\nSoftware\\Freeware\\Visual PinMame" }, Ui.Answered().ToArray());
                        Assert.Empty(other.Form.tvRoms.Nodes);
                        Ui.Click(other.Form.butUncheck);

                        // the key without ROMs
                        Registry.CurrentUser.CreateSubKey(VPM).Close();
                        other.Form.tabControl1.SelectedIndex = 0;
                        other.Form.tabControl1.SelectedIndex = 1;
                        Assert.Empty(other.Form.tvRoms.Nodes);
                        Ui.Click(other.Form.butUncheck);
                    });
            }
            finally
            {
                // Recreates the three ROM keys empty, because Dispose deletes them with
                // DeleteSubKeyTree, which throws on a missing key. Dispose also removes the
                // emulator's key, since hadKey was false.
                foreach (string rom in new[] { Rom("a"), Rom("b"), Rom("c") })
                    Registry.CurrentUser.CreateSubKey(VPM + "\\" + rom).Close();
            }
        }
    }
}
