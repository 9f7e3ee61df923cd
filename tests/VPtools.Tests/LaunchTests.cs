/*
 * Tests of starting the player from clsLauncher. The player runs as a process named VPinballX, and
 * Launcher.PlayerArgs reads its arguments from /proc. PlayAndQuit starts a game, kills the player
 * and waits for the launcher to end the game. The tests check session rows, play counts and the
 * scores window after a game, and the edit, external command, Alt+X, demo and spy paths. Each test
 * runs on the UI thread through Ui.Run, and disposing the Launcher kills a player that is still
 * running.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void Launch_PlayerExit_ClosesTheSessionWithPlayersAndOpensTheScoresWindow()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx"))
            {
                Ui.Run(() =>
                {
                    l.Select("Medieval Madness.vpx");
                    // Names in txtPL1 and txtPL2 end up in ssPlayer1 and ssPlayer2. With chkScores
                    // on, a frmScores window opens when the game ends.
                    l.Form.txtPL1.Text = "Ann";
                    l.Form.txtPL2.Text = "Bob";
                    l.Form.chkScores.Checked = true;
                    l.PlayAndQuit(() =>
                    {
                        Ui.Click(l.Form.butLaunch);
                        Assert.True(Ui.Pump(() => Launcher.PlayerArgs() != null));
                        // The player gets -minimized, -Play, then the table path joined to the
                        // tables folder with a backslash.
                        Assert.Equal(new[] { "-minimized", "-Play", l.TablesDir + "\\Medieval Madness.vpx" }, Launcher.PlayerArgs());
                        // While the player runs, the table's session row exists with ssEnd still
                        // NULL.
                        Assert.NotNull(Launcher.Sql("SELECT ssStart FROM sessions JOIN games ON ssGameID = gmID WHERE gmFile = 'Medieval Madness.vpx' AND ssEnd IS NULL"));
                    });

                    Assert.Equal("Ann", Launcher.Sql("SELECT ssPlayer1 FROM sessions WHERE ssEnd IS NOT NULL"));
                    Assert.Equal("Bob", Launcher.Sql("SELECT ssPlayer2 FROM sessions WHERE ssEnd IS NOT NULL"));
                    // Only the played table's gmPlays rises; the other table stays at 0.
                    Assert.Equal(1L, Launcher.Sql("SELECT gmPlays FROM games WHERE gmFile = 'Medieval Madness.vpx'"));
                    Assert.Equal(0L, Launcher.Sql("SELECT gmPlays FROM games WHERE gmFile = 'Attack from Mars.vpx'"));
                    Assert.Equal("1", l.Form.lblNrPlays.Text);
                    Assert.True(l.Form.butLaunch.Visible);

                    // Single fails unless exactly one scores window is open. It is closed here so
                    // that Dispose has nothing left to close.
                    var scores = Application.OpenForms.OfType<frmScores>().Single();
                    Assert.Equal("Medieval Madness.vpx", scores.lblTable.Text);
                    Assert.Equal("Bob", scores.txtPL2.Text);
                    scores.Close();
                });
            }
        }

        [Fact]
        public void Launch_DoubleClickRandomAndCollectionsTab_StartThePlayerOnTheirTable()
        {
            // both tables are named "Attack fro" by the scan
            using (var l = new Launcher("Attack from Mars.vpx", "Attack from Mars 2.vpx"))
            {
                Ui.Run(() =>
                {
                    l.Select("Attack from Mars.vpx");
                    // A double-click raised on the list starts the selected table.
                    l.PlayAndQuit(() => Ui.Raise(l.Form.listGames, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0)));
                    Assert.Equal(1L, Launcher.Sql("SELECT gmPlays FROM games WHERE gmFile = 'Attack from Mars.vpx'"));

                    // butRand may start either table, so only the total number of plays is
                    // checked.
                    l.PlayAndQuit(() => Ui.Click(l.Form.butRand));
                    Assert.Equal(2L, Launcher.Sql("SELECT sum(gmPlays) FROM games"));

                    // The count is read first, because the random game may already have raised it.
                    long played = (long)Launcher.Sql("SELECT gmPlays FROM games WHERE gmFile = 'Attack from Mars 2.vpx'");
                    l.Form.tabControl1.SelectTab("tabColl");
                    // Entry 0 of listTables is expected to start Attack from Mars 2. The last
                    // check confirms each session went to the file that was started, even though
                    // both tables share the name "Attack fro".
                    l.Form.listTables.SelectedIndex = 0;
                    l.PlayAndQuit(() =>
                    {
                        Ui.Click(l.Form.butLaunchFC);
                        // Launching from the collections tab switches back to tabLaunch.
                        Assert.Equal("tabLaunch", l.Form.tabControl1.SelectedTab.Name);
                    });
                    Assert.Equal(played + 1, Launcher.Sql("SELECT gmPlays FROM games WHERE gmFile = 'Attack from Mars 2.vpx'"));
                    Assert.Equal(3L, Launcher.Sql("SELECT count(*) FROM sessions WHERE ssEnd IS NOT NULL"));
                    // each session is recorded on the table that was started
                    Assert.Equal(0L, Launcher.Sql("SELECT count(*) FROM games WHERE gmPlays <> (SELECT count(*) FROM sessions WHERE ssGameID = gmID)"));
                });
            }
        }

        [Fact]
        public void Launch_EditMode_StartsThePlayerWithEditAndClearsTheBoxAfterwards()
        {
            using (var l = new Launcher("Attack from Mars.vpx"))
            {
                Ui.Run(() =>
                {
                    l.Form.chkEdit.Checked = true;
                    Ui.Click(l.Form.butLaunch);
                    Assert.True(Ui.Pump(() => Launcher.PlayerArgs() != null));
                    // In edit mode the player gets -Edit and the path, without -minimized.
                    Assert.Equal(new[] { "-Edit", l.TablesDir + "\\Attack from Mars.vpx" }, Launcher.PlayerArgs());
                    l.Form.ExitkeyPressed();
                    // Ending the game clears chkEdit, so the next launch plays again.
                    Assert.False(l.Form.chkEdit.Checked);
                });
            }
        }

        [Fact]
        public void Launch_ExternalCommand_GetsTheTablePathAsOneArgument()
        {
            // The script writes each argument it gets on a line of its own, so a path containing
            // spaces on one line shows it arrived as a single argument.
            string script = Path.Combine(Path.GetTempPath(), "vptools-ext-" + Guid.NewGuid().ToString("N") + ".sh");
            string output = script + ".out";
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s\\n' \"$@\" > " + output + "\n");
            // chmod makes the script executable, and the wait lets it finish before the launch.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            try
            {
                using (var l = new Launcher("Attack from Mars.vpx"))
                {
                    Ui.Run(() =>
                    {
                        l.Form.chkExternal.Checked = true;
                        l.Form.txtExternal.Text = script;
                        Ui.Click(l.Form.butLaunch);
                        // The script exits by itself, so the test only waits for the launcher to
                        // end the game.
                        l.WaitForGameEnd();
                        Assert.Equal(l.TablesDir + "\\Attack from Mars.vpx\n", File.ReadAllText(output));
                        Assert.Equal(1L, Launcher.Sql("SELECT gmPlays FROM games WHERE gmFile = 'Attack from Mars.vpx'"));
                    });
                }
            }
            finally
            {
                File.Delete(script);
                File.Delete(output);
            }
        }

        [Fact]
        public void AltX_KillsThePlayerAndClosesTheSession()
        {
            using (var l = new Launcher("Attack from Mars.vpx"))
            {
                Ui.Run(() =>
                {
                    Ui.Click(l.Form.butLaunch);
                    Assert.True(Ui.Pump(() => Launcher.PlayerArgs() != null));

                    // Posts a hotkey with id 0, key X and the Alt flag straight to the form's
                    // WndProc.
                    l.HotKey(0, Keys.X);

                    // After Alt+X the player process is gone, chkLaunched is off, the session has
                    // an end, and the game counts one play.
                    Assert.True(Ui.Pump(() => Launcher.PlayerArgs() == null), "the player was not killed");
                    Assert.False(l.Form.chkLaunched.Checked);
                    Assert.NotNull(Launcher.Sql("SELECT ssEnd FROM sessions"));
                    Assert.Equal(1L, Launcher.Sql("SELECT gmPlays FROM games"));
                });
            }
        }

        [Fact]
        public void Demo_LaunchesAndStopsRandomGamesUntilPressedAgain()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx"))
            {
                Ui.Run(() =>
                {
                    // RUNWAITCOUNTER is private, so it is set by reflection; RUNCOUNTER below can
                    // be set directly.
                    var waitCounter = typeof(clsLauncher).GetField("RUNWAITCOUNTER", BindingFlags.Instance | BindingFlags.NonPublic);
                    Ui.Click(l.Form.butDemo);
                    Assert.True(l.Form.DEMO_RUNNING);
                    Assert.Equal("stop", l.Form.butDemo.Text);

                    // the first game comes on the 20th tick of tmrCheck
                    waitCounter.SetValue(l.Form, 19);
                    // Setting the counter to 19 lets the next tick of tmrCheck be its 20th, which
                    // starts a demo game.
                    Assert.True(Ui.Pump(() => Launcher.PlayerArgs() != null), "no demo game was started");
                    Assert.True(l.Form.VPRUNNING);

                    // and is stopped on the 100th
                    l.Form.RUNCOUNTER = 99;
                    Assert.True(Ui.Pump(() => Launcher.PlayerArgs() == null), "the demo game was not stopped");
                    Assert.False(l.Form.chkLaunched.Checked);
                    // A demo game adds no plays to any table.
                    Assert.Equal(0L, Launcher.Sql("SELECT sum(gmPlays) FROM games"));

                    // Waits for the demo game to end before stopping demo mode; afterwards tmrJoy
                    // is running again.
                    Assert.True(Ui.Pump(() => !l.Form.VPRUNNING));
                    Ui.Click(l.Form.butDemo);
                    Assert.False(l.Form.DEMO_RUNNING);
                    Assert.Equal("Demo", l.Form.butDemo.Text);
                    Assert.True(l.Form.tmrJoy.Enabled);
                });
            }
        }

        /// <summary>
        /// dup and dup2 from libc copy file descriptors, here to point descriptor 1 at a file for a
        /// while.
        /// </summary>
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);

        [Fact]
        public void Spy_StartsTheSpyToolWithTheSelectedGamesFileAsOneArgument()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Twilight Zone.vpx"))
            {
                Ui.Run(() =>
                {
                    l.Form.tabControl1.SelectTab("tabData");
                    // The first click runs with no current cell. The final check that no eLCH
                    // entry was logged covers this click too.
                    l.Form.dgLog.CurrentCell = null;
                    Ui.Click(l.Form.butSpy);
                    // Row 1 is Twilight Zone, the file expected in the output.
                    l.Form.dgLog.CurrentCell = l.Form.dgLog.Rows[1].Cells[1];
                    // the spy stand-in writes the argument it got to the standard output it inherits
                    string output = Path.Combine(l.TablesDir, "spy.out");
                    // Keeps a copy of the real standard output so that it can be restored.
                    int stdout = dup(1);
                    using (var file = new FileStream(output, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                    {
                        // Descriptor 1 points at the file during the click, so the started tool's
                        // output goes there.
                        dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
                        Ui.Click(l.Form.butSpy);
                        // The result of the wait is not checked here; the Contains assertion below
                        // reports a failure.
                        Ui.Pump(() => File.ReadAllText(output).Contains("VPXspy: "));
                        // Standard output is restored before the file is closed.
                        dup2(stdout, 1);
                    }
                    Assert.Contains("VPXspy: Twilight Zone.vpx\n", File.ReadAllText(output));
                    Assert.Null(Launcher.Sql("SELECT lgMsg FROM log WHERE lgCode = 'eLCH'"));
                });
            }
        }
    }
}
