/*
 * Tests of the game list in clsLauncher. Each test gets a Launcher that writes table files into a
 * folder of its own, empties the database and shows the form. The test then runs its steps on the
 * UI thread through Ui.Run. It clicks controls, or raises their protected event methods with
 * Ui.Raise, and compares what the form shows with values read from the database through
 * Launcher.Sql. The tests cover rescanning the tables folder, the details shown for a selected
 * game, editing and deleting games on the Data tab, and sorting the details view by column.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    public class GameTests
    {
        [Fact]
        public void Reload_AddsNewTablesOnceAndFillsMissingSizes()
        {
            // Disposing the Launcher closes the form and any scores windows and deletes the tables
            // folder. It also fails the test if a message box was left unanswered.
            using (var l = new Launcher("Attack from Mars.vpx"))
            {
                Ui.Run(() =>
                {
                    // Clearing gmEx1 on the row already scanned lets the reload below write it
                    // again; the assertion then expects the text "0" for Attack from Mars.
                    Launcher.Sql("UPDATE games SET gmEx1 = NULL");
                    // The second table is written after the form is up, so only the reload can
                    // find it. "Added 1 games" counts only this file, because Attack from Mars is
                    // already stored.
                    l.MakeTable("Medieval Madness.vpx");
                    Ui.Click(l.Form.butReload);
                    Assert.Equal("Added 1 games to DB", l.Form.lblMsg.Text);
                    Assert.Equal(2, l.Form.listGames.Items.Count);
                    Assert.Equal("0", Launcher.Sql("SELECT gmEx1 FROM games WHERE gmFile = 'Attack from Mars.vpx'"));

                    // A second scan from the Settings tab finds both files already stored. The
                    // count stays at 2 and the newest iGAM log entry reports 0 added, so no
                    // duplicate rows are made.
                    l.Form.tabControl1.SelectTab("tabSettings");
                    Ui.Click(l.Form.butSearch);
                    Assert.Equal(2L, Launcher.Sql("SELECT count(*) FROM games"));
                    Assert.Equal("Added 0 games to DB", Launcher.Sql("SELECT lgMsg FROM log WHERE lgCode = 'iGAM' ORDER BY lgID DESC LIMIT 1"));
                });
            }
        }

        [Fact]
        public void Select_ShowsSizeSessionsHighscoreAndTheScoresSessionsAndInfoTabs()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx"))
            {
                Ui.Run(() =>
                {
                    // The start value that logGame returns is passed to endGame and is expected
                    // verbatim after "Last game on" in the details text.
                    string start = clsDB.logGame("Medieval Madness.vpx");
                    clsDB.endGame("Medieval Madness.vpx", start, "Ann");
                    clsDB.saveScores("Medieval Madness.vpx", "Ann", 1234567, "Bob", 2345678);
                    // Selecting the other table first makes the second Select a change of
                    // selection, so the details are shown after the session and scores above were
                    // written.
                    l.Select("Attack from Mars.vpx");
                    l.Select("Medieval Madness.vpx");

                    // The expected size is the file length in whole kilobytes by integer division;
                    // a 3000-byte file, for example, would show 2.
                    long kb = new FileInfo(Path.Combine(l.TablesDir, "Medieval Madness.vpx")).Length / 1024;
                    string info = l.Form.txtGameInfo.Text;
                    Assert.StartsWith("File Size : " + kb + " KB.\tFile created : ", info);
                    Assert.Contains("\r\nNr. Sessions : 1 \r\nLast game on " + start, info);
                    // The highscore line names Bob, whose 2345678 is the higher of the two saved
                    // scores, and writes it with dots between thousands as "2.345.678".
                    Assert.Contains("\r\n\r\nHighscore : Player Bob - score : 2.345.678 on ", info);

                    l.Form.tabControlGame.SelectTab("tabGameScores");
                    // The scores grid lists Bob before Ann, so the higher score comes first.
                    Assert.Equal(new object[] { "Bob", "Ann" }, l.Form.dgScoresGame.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Player"].Value).ToArray());
                    // The label shows ten characters of the name, the same length as the stored
                    // gmName "Attack fro" in the other tests.
                    Assert.Equal("Medieval M", l.Form.lblGamenameScores.Text);
                    l.Form.tabControlGame.SelectTab("tabSessions");
                    Assert.Equal("Ann", l.Form.dgScoresSessions.Rows[0].Cells["pl1"].Value);
                    l.Form.tabControlGame.SelectTab("tabInfo");
                    Assert.Contains("\r\nAuthorName : AuthorName of Medieval Madness.vpx\r\n", l.Form.txtInfo.Text);
                    Assert.Contains("\r\nTableName : Medieval Madness\r\n", l.Form.txtInfo.Text);
                    Assert.Contains("\r\nTableRules : TableRules of Medieval Madness.vpx\r\n", l.Form.txtInfo.Text);
                });
            }
        }

        [Fact]
        public void DataTab_RenamesAndDeletesGamesAndShowsTheLog()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx"))
            {
                Ui.Run(() =>
                {
                    var f = l.Form;
                    f.tabControl1.SelectTab("tabData");
                    // On the Data tab, dgLog holds one row per game; the checks below show that
                    // row 0 is Attack from Mars.
                    Assert.Equal(2, f.dgLog.Rows.Count);
                    Assert.True(f.butDelGame.Visible);

                    // Column 1 is the game name. The same event arguments are raised for both
                    // edits of row 0.
                    var edited = new DataGridViewCellEventArgs(1, 0);
                    // A one-letter name is not stored, since gmName stays "Attack fro", while
                    // "Mars" below is stored and reported with "Update OK".
                    f.dgLog.Rows[0].Cells[1].Value = "A";
                    Ui.Raise(f.dgLog, "OnCellEndEdit", edited);
                    Assert.Equal("Attack fro", Launcher.Sql("SELECT gmName FROM games WHERE gmFile = 'Attack from Mars.vpx'"));
                    f.dgLog.Rows[0].Cells[1].Value = "Mars";
                    Ui.Raise(f.dgLog, "OnCellEndEdit", edited);
                    Assert.Equal("Update OK", f.lblDataMsg.Text);
                    Assert.Equal("Mars", Launcher.Sql("SELECT gmName FROM games WHERE gmFile = 'Attack from Mars.vpx'"));
                    // After editing column 2, the row is still found under its old file name with
                    // gmName "Mars", so the file name is not changed by this edit.
                    f.dgLog.Rows[0].Cells[2].Value = "Other.vpx";
                    Ui.Raise(f.dgLog, "OnCellEndEdit", new DataGridViewCellEventArgs(2, 0));
                    Assert.Equal("Mars", Launcher.Sql("SELECT gmName FROM games WHERE gmFile = 'Attack from Mars.vpx'"));

                    // Giving the second game a collection entry and a score lets the delete below
                    // be seen clearing the collections and scores tables as well as its games row.
                    long id = (long)Launcher.Sql("SELECT gmID FROM games WHERE gmFile = 'Medieval Madness.vpx'");
                    clsDB.add2Coll("Best", (int)id);
                    clsDB.saveScores("Medieval Madness.vpx", "Ann", 100);
                    f.dgLog.CurrentCell = f.dgLog.Rows[1].Cells[0];
                    f.dgLog.Rows[1].Selected = true;
                    // Ui.Answer gives "OK" to the message box that the delete raises.
                    Ui.Answer("OK");
                    Ui.Click(f.butDelGame);
                    Assert.Equal("Update OK", f.lblDataMsg.Text);
                    Assert.Equal(1, f.dgLog.Rows.Count);
                    Assert.Equal(0L, Launcher.Sql("SELECT count(*) FROM games WHERE gmID = " + id));
                    Assert.Equal(0L, Launcher.Sql("SELECT count(*) FROM collections"));
                    Assert.Equal(0L, Launcher.Sql("SELECT count(*) FROM scores"));

                    // With chkDebug on, clicking lblF2 fills dgLog with log rows. Their fourth
                    // column is Message, and one of them reads "Settings Applied".
                    f.chkDebug.Checked = true;
                    Ui.Click(f.lblF2);
                    Assert.Equal("Message", f.dgLog.Columns[3].Name);
                    Assert.Contains("Settings Applied", f.dgLog.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Message"].Value));

                    // the launcher's list is still built from the games
                    f.tabControl1.SelectTab("tabLaunch");
                    // Clicking chkIcons rebuilds the Launch list, which now holds only the
                    // remaining table.
                    Ui.Click(f.chkIcons);
                    Assert.Equal(new[] { "Attack from Mars.vpx" }, l.Listed());
                });
            }
        }

        [Fact]
        public void DetailsView_ColumnClickSortsByNumberDateOrTextAndReverses()
        {
            using (var l = new Launcher("a.vpx", "b.vpx", "c.vpx"))
            {
                // These updates run before Ui.Run, and the Reload click below makes the list show
                // the new play counts and dates.
                Launcher.Sql("UPDATE games SET gmPlays = 10, gmInstDate = '2024-03-01 10:00:00' WHERE gmFile = 'a.vpx'");
                Launcher.Sql("UPDATE games SET gmPlays = 9, gmInstDate = '2024-01-01 10:00:00' WHERE gmFile = 'b.vpx'");
                Launcher.Sql("UPDATE games SET gmPlays = 100, gmInstDate = '2024-02-01 10:00:00' WHERE gmFile = 'c.vpx'");
                Ui.Run(() =>
                {
                    Ui.Click(l.Form.butReload);
                    // order joins the first letter of each item, so "bac" means b, then a, then c
                    // from the top.
                    System.Func<string> order = () => string.Join("", l.Form.listGames.Items.Cast<ListViewItem>().Select(i => i.Text.Substring(0, 1)));

                    // Column 1 sorts the plays as numbers: 9, 10, 100 gives b, a, c. Sorting them
                    // as text would give "10", "100", "9", which is a, c, b.
                    Ui.Raise(l.Form.listGames, "OnColumnClick", new ColumnClickEventArgs(1));
                    Assert.Equal("bac", order());
                    // Clicking the same column again reverses the order, giving c, a, b.
                    Ui.Raise(l.Form.listGames, "OnColumnClick", new ColumnClickEventArgs(1));
                    Assert.Equal("cab", order());
                    // A new column sorts ascending by install date: January b, February c, March
                    // a.
                    Ui.Raise(l.Form.listGames, "OnColumnClick", new ColumnClickEventArgs(4));
                    Assert.Equal("bca", order());
                    // Column 0 sorts by the text of the items: a, b, c.
                    Ui.Raise(l.Form.listGames, "OnColumnClick", new ColumnClickEventArgs(0));
                    Assert.Equal("abc", order());
                });
            }
        }
    }
}
