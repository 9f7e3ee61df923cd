/*
 * Covers the scores window and the tabs that show what it saves to the database, read back through
 * Launcher.Sql and the form's grids. The first test saves two players' scores, checks the scores
 * tab, then restarts the launcher to show the players are read back from the database at start.
 * The others check that single-player mode hides the player controls, and that the sessions tab
 * lists sessions logged through clsDB.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    public class ScoreTests
    {
        [Fact]
        public void ScoresWindow_SavesThePlayersScores_ShownInTheScoresAndPlayersTabs()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx"))
            {
                Ui.Run(() =>
                {
                    l.Select("Attack from Mars.vpx");
                    Ui.Click(l.Form.butScores);
                    // Exactly one scores window must be open. Selecting another table must dispose
                    // it unsaved, so it adds no rows.
                    var other = Application.OpenForms.OfType<frmScores>().Single();
                    l.Select("Medieval Madness.vpx");
                    Assert.True(other.IsDisposed);

                    // Names typed on the main form carry into the new scores window. Saving closes
                    // the window and adds one row per scored player, two here.
                    l.Form.txtPL1.Text = "Ann";
                    l.Form.txtPL2.Text = "Bob";
                    Ui.Click(l.Form.butScores);
                    var scores = Application.OpenForms.OfType<frmScores>().Single();
                    Assert.Equal("Ann", scores.txtPL1.Text);
                    scores.txtScore1.Text = "1500000";
                    scores.txtScore2.Text = "900";
                    Ui.Click(scores.butSave);
                    Assert.True(scores.IsDisposed);
                    Assert.Equal(2L, Launcher.Sql("SELECT count(*) FROM scores"));
                    // Selection moves back to Attack from Mars, yet the scores tab lists Medieval
                    // Madness with its count of 2, because that is the table the scores were saved
                    // for.
                    l.Select("Attack from Mars.vpx");

                    l.Form.tabControl1.SelectTab("tabScores");
                    Assert.Equal(2, l.Form.dgScores.Rows.Count);
                    Assert.Equal(new[] { "Medieval Madness.vpx : 2" }, l.Form.listScTables.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                    l.Form.listScTables.SelectedIndex = 0;
                    Assert.Equal("Scores : Medieval Madness.vpx ", l.Form.lblScores.Text);
                    Assert.Equal("Ann", l.Form.dgScores.Rows[0].Cells["Player"].Value);
                    // The score comes back from the grid as a long, 1500000L, and an int would not
                    // compare equal.
                    Assert.Equal(1500000L, l.Form.dgScores.Rows[0].Cells["Score"].Value);
                });

                // the players are read from the database at start
                l.Restart();
                Ui.Run(() =>
                {
                    // The player combo starts with a blank entry, followed by the saved names in
                    // order. Picking index 2 fills the matching text box with Bob.
                    Assert.Equal(new[] { " ", "Ann", "Bob" }, l.Form.cboPL3.Items.Cast<string>().ToArray());
                    l.Form.cboPL3.SelectedIndex = 2;
                    Assert.Equal("Bob", l.Form.txtPL3.Text);

                    l.Form.tabControl1.SelectTab("tabPlayers");
                    l.Form.listPlayers.SelectedIndex = 0;
                    Assert.Equal("Ann", l.Form.lblPlayerName.Text);
                    Assert.Equal("1", l.Form.lblScoresPlayer.Text);
                    // The player grid shows the game's name cut to ten characters, as the sessions
                    // grid does.
                    Assert.Equal("Medieval M", l.Form.dgScoresPlayer.Rows[0].Cells["Game"].Value);
                });
            }
        }

        [Fact]
        public void SinglePlayer_HidesThePlayerCombosAndThePlayersTab()
        {
            using (var l = new Launcher(s => s.singlePlayer = true, "Attack from Mars.vpx"))
            {
                Ui.Run(() =>
                {
                    // Single-player mode hides the player combos and the text boxes after the
                    // first. It also removes the players tab, so looking it up by name gives null.
                    Assert.False(l.Form.cboPL1.Visible);
                    Assert.False(l.Form.txtPL4.Visible);
                    Assert.True(l.Form.txtPL1.Visible);
                    Assert.Null(l.Form.tabControl1.TabPages["tabPlayers"]);
                });
            }
        }

        [Fact]
        public void SessionsTab_ListsTheRecentSessions()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx"))
            {
                Ui.Run(() =>
                {
                    // logGame returns a start value that endGame uses to close that session with a
                    // player; the second session is left open. The grid lists the newest session
                    // first, so the closed one is row 1.
                    string start = clsDB.logGame("Attack from Mars.vpx");
                    clsDB.endGame("Attack from Mars.vpx", start, "Ann");
                    clsDB.logGame("Medieval Madness.vpx");
                    l.Form.tabControl1.SelectTab("tabSess");
                    Assert.Equal(2, l.Form.dgSessions.Rows.Count);
                    Assert.Equal("Medieval M", l.Form.dgSessions.Rows[0].Cells["Game"].Value);
                    Assert.Equal("Ann", l.Form.dgSessions.Rows[1].Cells["pl1"].Value);
                });
            }
        }
    }
}
