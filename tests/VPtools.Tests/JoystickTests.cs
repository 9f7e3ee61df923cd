/*
 * Tests of joystick input on the Launch tab. Each test instance makes a device folder with an
 * empty js0 file and a Launcher on ten tables whose DirectInput device folder points there. The
 * constructor stops tmrJoy, so ticks happen only when the test calls tmrJoy_Tick. It also selects
 * the first table and sends one release. Send appends 8-byte js_event records to js0, waits until
 * the form's joystick object has taken at least that many updates, and then runs one tick. The
 * tests cover moving the selection, repeats while a button is held, starting a table, unplugging,
 * the event dump box and remapped buttons.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    /// <summary>
    /// The joystick, fed through a file named js0 in a device folder of the test's own, in Linux's
    /// js_event records as a joystick sends them.
    /// </summary>
    public class JoystickTests : IDisposable
    {
        /// <summary>
        /// BUTTON and AXIS are the js_event type values that Linux uses for button and axis events.
        /// </summary>
        const byte BUTTON = 1, AXIS = 2;
        const byte LEFT = 6, RIGHT = 7, START = 2; // button7, button8 and button3, numbered from 0
        /// <summary>
        /// A new GUID gives each test instance its own folder, so tests never share a js0 file;
        /// Dispose deletes the folder.
        /// </summary>
        readonly string devices = Path.Combine(Path.GetTempPath(), "vptools-js-" + Guid.NewGuid().ToString("N"));
        readonly Launcher l;

        public JoystickTests()
        {
            Directory.CreateDirectory(devices);
            File.WriteAllBytes(Path.Combine(devices, "js0"), new byte[0]);
            // The callback runs after Launcher has set DeviceFolder to its own no-devices path, so
            // this launcher finds js0 while others do not.
            l = new Launcher(s => SharpDX.DirectInput.DirectInput.DeviceFolder = devices,
                             Enumerable.Range(0, 10).Select(i => "Table " + i + ".vpx").ToArray());
            Ui.Run(() =>
            {
                // With the timer off, the number of ticks is set only by Send and Tick, which
                // keeps the repeat counts below exact.
                l.Form.tmrJoy.Enabled = false;
                l.Form.listGames.Items[0].Selected = true;
                Send(Event(BUTTON, RIGHT, 0)); // a release: the auto-repeat counters start at 0
            });
        }

        public void Dispose()
        {
            l.Dispose();
            Directory.Delete(devices, true);
        }

        /// <summary>
        /// The record is a js_event: a 4-byte time left at 0, a 2-byte value written by
        /// BitConverter, then the type and the number. Event(BUTTON, 7, 1) gives 00 00 00 00 01 00
        /// 01 07 on a little-endian machine.
        /// </summary>
        static byte[] Event(byte type, byte number, short value)
        {
            var record = new byte[8];
            BitConverter.GetBytes(value).CopyTo(record, 4);
            record[6] = type;
            record[7] = number;
            return record;
        }

        /// <summary>The device sends the events; then one tick of tmrJoy reads them.</summary>
        void Send(params byte[][] events)
        {
            // Append mode puts the new records after earlier ones, as a device stream would
            // deliver them.
            using (var js0 = new FileStream(Path.Combine(devices, "js0"), FileMode.Append))
                foreach (byte[] e in events) js0.Write(e, 0, e.Length);
            // the stand-in's reader thread takes them in as they come
            var read = (System.Collections.ICollection)Ui.Field(Ui.Field(l.Form, "joystick"), "updates");
            // Waits up to five seconds for the collection to hold at least as many entries as were
            // sent.
            Assert.True(SpinWait.SpinUntil(() => read.Count >= events.Length, 5000), "the events were not read");
            Tick();
        }

        void Tick()
        {
            // Calls the timer handler directly, with a null sender.
            l.Form.tmrJoy_Tick(null, EventArgs.Empty);
        }

        int Selected()
        {
            // Gives the first selected index; it throws if nothing is selected.
            return l.Form.listGames.SelectedIndices[0];
        }

        [Fact]
        public void Start_FindsTheJoystickAndRunsTmrJoy_WithoutOneTheTimerStaysOff()
        {
            // The launcher from the constructor found js0. The second launcher gets no callback,
            // so it looks in the no-devices path and leaves tmrJoy off. Since Launcher empties the
            // log on start, the iJOY query at the end reads only the second launcher's entry.
            Assert.StartsWith("Found Joystick with GUID: ", (string)Launcher.Sql("SELECT lgMsg FROM log WHERE lgCode = 'iJOY'"));
            using (var none = new Launcher("Attack from Mars.vpx"))
                Ui.Run(() =>
                {
                    Assert.False(none.Form.tmrJoy.Enabled);
                    Assert.Equal("No joystick/Gamepad found.", Launcher.Sql("SELECT lgMsg FROM log WHERE lgCode = 'iJOY'"));
                });
        }

        [Fact]
        public void LeftAndRight_MoveTheSelectionOneTable_WrappingAtBothEnds()
        {
            Ui.Run(() =>
            {
                // One press and release of RIGHT moves 0 to 1. Two LEFTs go 1 to 0, then wrap to
                // 9. RIGHT from 9 wraps to 0. A tick with no new events does not move.
                Send(Event(BUTTON, RIGHT, 1), Event(BUTTON, RIGHT, 0));
                Assert.Equal(1, Selected());
                Send(Event(BUTTON, LEFT, 1), Event(BUTTON, LEFT, 0));
                Send(Event(BUTTON, LEFT, 1), Event(BUTTON, LEFT, 0));
                Assert.Equal(9, Selected());
                Send(Event(BUTTON, RIGHT, 1), Event(BUTTON, RIGHT, 0));
                Assert.Equal(0, Selected());
                Tick();
                Assert.Equal(0, Selected());
            });
        }

        [Fact]
        public void HeldButton_RepeatsAfterThreeTicksInGrowingSteps_UntilReleased()
        {
            Ui.Run(() =>
            {
                // The press moves at once, from 0 to 1. While it is held, ticks 1 to 3 leave 1,
                // and ticks 4 and 5 each step two, to 3 and then 5. After the release, four more
                // ticks leave 5.
                Send(Event(BUTTON, RIGHT, 1));
                Assert.Equal(1, Selected());
                int[] seen = Enumerable.Range(0, 5).Select(i => { Tick(); return Selected(); }).ToArray();
                Assert.Equal(new[] { 1, 1, 1, 3, 5 }, seen);
                Send(Event(BUTTON, RIGHT, 0));
                Tick();
                Tick();
                Tick();
                Tick();
                Assert.Equal(5, Selected());

                // LEFT from 5 gives 4, then held ticks give 4, 4, 4, 2, 0. The next step of two
                // below 0 lands on 9, the last index.
                Send(Event(BUTTON, LEFT, 1));
                Assert.Equal(4, Selected());
                seen = Enumerable.Range(0, 5).Select(i => { Tick(); return Selected(); }).ToArray();
                Assert.Equal(new[] { 4, 4, 4, 2, 0 }, seen);
                Tick();
                Assert.Equal(9, Selected());
            });
        }

        [Fact]
        public void HeldButton_IsForgottenAfterTwentyTicks()
        {
            Ui.Run(() =>
            {
                Send(Event(BUTTON, RIGHT, 1));
                // After 21 ticks with no release, two more ticks leave the selection where it was,
                // so the held button is no longer repeated.
                for (int i = 0; i < 21; i++) Tick();
                int after = Selected();
                Tick();
                Tick();
                Assert.Equal(after, Selected());
            });
        }

        [Fact]
        public void StartButton_LaunchesTheSelectedTable_PressesDuringTheGameAreIgnored()
        {
            Ui.Run(() =>
            {
                // The start press launches Table 4, and the RIGHT press in the same batch leaves
                // the selection on 4.
                l.Form.listGames.Items[4].Selected = true;
                Send(Event(BUTTON, START, 1), Event(BUTTON, RIGHT, 1));
                Assert.True(Ui.Pump(() => Launcher.PlayerArgs() != null));
                Assert.Equal(l.TablesDir + "\\Table 4.vpx", Launcher.PlayerArgs()[2]);
                Assert.Equal(4, Selected());

                // Presses sent while the game runs are not acted on, either then or after
                // ExitkeyPressed ends the game and a tick is run.
                Send(Event(BUTTON, START, 0), Event(BUTTON, RIGHT, 0), Event(BUTTON, RIGHT, 1));
                Assert.Equal(4, Selected());
                l.Form.ExitkeyPressed();
                Tick();
                Assert.Equal(4, Selected());
            });
        }

        [Fact]
        public void Unplugged_DuringAGame_TheGameEndsAndTheLauncherGoesOn()
        {
            Ui.Run(() =>
            {
                // js0 is deleted while the game runs. After the game ends tmrJoy is running again,
                // and its next tick reports the lost device in lblMsg.
                l.PlayAndQuit(() =>
                {
                    Ui.Click(l.Form.butLaunch);
                    File.Delete(Path.Combine(devices, "js0"));
                });
                Assert.True(l.Form.tmrJoy.Enabled);
                Tick();
                Assert.EndsWith("js0 is lost.", l.Form.lblMsg.Text);
            });
        }

        [Fact]
        public void Events_AreShownWithTheirRawOffset_TheFilterLeavesOutAxes_ClearEmptiesTheBox()
        {
            Ui.Run(() =>
            {
                // A RIGHT press is dumped as "Buttons7" with value 128, followed by a separator
                // line; the last empty entry comes from the trailing CRLF.
                l.Form.txtJoy.Clear();
                Send(Event(BUTTON, RIGHT, 1));
                Assert.Equal(new[] { "Offset: Buttons7, Value: 128 Timestamp: 0 raw : 55", "    ====================", "" },
                             l.Form.txtJoy.Text.Split(new[] { "\r\n" }, StringSplitOptions.None));

                l.Form.txtJoy.Clear();
                // With chkFilter on, the box stays empty for these three events, yet the press
                // still moves the selection from 0 to 1.
                l.Form.chkFilter.Checked = true;
                Send(Event(AXIS, 1, -32767), Event(BUTTON, RIGHT, 0), Event(BUTTON, RIGHT, 1));
                Assert.Equal("", l.Form.txtJoy.Text);
                Assert.Equal(1, Selected());

                l.Form.chkFilter.Checked = false;
                // With the filter off, the axis event is dumped with offset Y and value 1.
                Send(Event(AXIS, 1, -32767));
                Assert.StartsWith("Offset: Y, Value: 1 Timestamp: 0 raw : 4\r\n", l.Form.txtJoy.Text);

                // Ui.Form looks up the clear button on the form by its name.
                Ui.Click(Ui.Form<Button>(l.Form, "butClearDump"));
                Assert.Equal("", l.Form.txtJoy.Text);
            });
        }

        [Fact]
        public void SavedButtons_RemapLeftRightAndStart()
        {
            Ui.Run(() =>
            {
                // The saved right button "button1" takes number 0, since numbers count from 0.
                // Afterwards number 7 no longer moves the selection and number 0 moves it right.
                // The "OK" answers the message box that the save shows.
                l.Form.cboRB.Text = "button1";
                Ui.Answer("OK");
                Ui.Click(l.Form.butSaveSettings);
                Send(Event(BUTTON, RIGHT, 1), Event(BUTTON, RIGHT, 0));
                Assert.Equal(0, Selected());
                Send(Event(BUTTON, 0, 1), Event(BUTTON, 0, 0));
                Assert.Equal(1, Selected());
            });
        }
    }
}
