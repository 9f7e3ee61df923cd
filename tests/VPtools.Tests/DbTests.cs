/*
 * Calls clsDB directly against the database. Each test starts from emptied games, collections,
 * scores, sessions and log tables holding three games, and reads results back through Launcher.Sql
 * or clsDB's getters. The tests cover a duplicate game file, the refusals of saveScores, the -1
 * and null results when a query fails, the listings of games2List and coll2List, getGames stopping
 * at a duplicate key, and ListViewColumnSorter with no order set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    /// <summary>The rules of clsDB that the jobs rest on.</summary>
    public class DbTests
    {
        /// <summary>
        /// xUnit builds a new instance for each Fact, so every test starts from these three games.
        /// Ui.Answered reads off what the setup raised, so the message checks of a test see only
        /// its own.
        /// </summary>
        public DbTests()
        {
            foreach (string table in new[] { "games", "collections", "scores", "sessions", "log" })
                clsDB.doSQL("DELETE FROM " + table);
            clsDB.addGame("Attack fro", "Attack from Mars.vpx", 0);
            clsDB.addGame("Medieval M", "Medieval Madness.vpx", 0);
            clsDB.addGame("Twilight Z", "Twilight Zone.vpx", 0);
            Ui.Answered();
        }

        static int Id(string file)
        {
            // The scalar comes back as a long, so it is unboxed to long before narrowing to int.
            return (int)(long)Launcher.Sql("SELECT gmID FROM games WHERE gmFile = '" + file + "'");
        }

        [Fact]
        public void AddGame_RefusesAFileAlreadyThere()
        {
            // The same file is refused even with a different last argument, and the count stays at
            // 3.
            Assert.False(clsDB.addGame("Attack fro", "Attack from Mars.vpx", 1));
            Assert.Equal(3, clsDB.getOne("nrgames"));
        }

        [Fact]
        public void SaveScores_RefusesNoGameNoPlayerNoFirstScoreAndUnknownGames_SkipsEmptyPlayers()
        {
            Ui.Run(() =>
            {
                Ui.Answer("OK");
                Assert.False(clsDB.saveScores("", "Ann", 100));
                Ui.Answer("OK");
                Assert.False(clsDB.saveScores("Attack from Mars.vpx", "", 100));
                Ui.Answer("OK");
                // A zero first score is refused under the same message as a missing game or
                // player, so three identical messages follow.
                Assert.False(clsDB.saveScores("Attack from Mars.vpx", "Ann", 0));
                Assert.Equal(Enumerable.Repeat("saveScore : No game or Player", 3), Ui.Answered());

                Assert.False(clsDB.saveScores("Pinbot.vpx", "Ann", 100));
                // Bob, with score 0, and the nameless player with score 50 are skipped; Ann and
                // Dee are stored, sharing one timestamp.
                Assert.True(clsDB.saveScores("Attack from Mars.vpx", "Ann", 100, "Bob", 0, "", 50, "Dee", 70));
                Assert.Equal("Ann,Dee", Launcher.Sql("SELECT group_concat(scPlayer) FROM scores"));
                Assert.Equal(1L, Launcher.Sql("SELECT count(DISTINCT scTS) FROM scores"));
            });
        }

        [Fact]
        public void GetOneAndGetRow_ReturnMinusOneAndNullOnErrors_NullWithoutRows()
        {
            // Without sessions, gamestats yields null, while gamescores yields a row of empty
            // strings.
            Assert.Null(clsDB.getRow("gamestats", "Attack from Mars.vpx"));
            Assert.Equal(new[] { "", "", "" }, clsDB.getRow("gamescores", "Attack from Mars.vpx").Take(3));
            clsDB.saveScores("Attack from Mars.vpx", "Ann", 100, "Bob", 300, "Cid", 200);
            // The highest score comes first: Bob with 300, ahead of Cid with 200 and Ann with 100.
            Assert.Equal(new[] { "Bob", "300" }, clsDB.getRow("gamescores", "Attack from Mars.vpx").Take(2));
            Assert.Equal(1, clsDB.getOne("nrScoresPlayer", "Cid"));

            // With sessions renamed, its queries fail: getOne gives -1 and getRow gives null. The
            // finally block renames it back so the last check and the later tests see the table.
            clsDB.doSQL("ALTER TABLE sessions RENAME TO sessions_away");
            try
            {
                Assert.Equal(-1, clsDB.getOne("nrplays"));
                Assert.Null(clsDB.getRow("gamestats", "Attack from Mars.vpx"));
            }
            finally
            {
                clsDB.doSQL("ALTER TABLE sessions_away RENAME TO sessions");
            }
            Assert.Equal(0, clsDB.getOne("nrplays"));
        }

        [Fact]
        public void Games2List_ListsAllTablesTablesWithScoresOrACollection()
        {
            Ui.Run(() =>
            {
                clsDB.saveScores("Twilight Zone.vpx", "Ann", 100, "Bob", 200);
                clsDB.add2Coll("Best", Id("Medieval Madness.vpx"));
                var list = new ListBox();

                clsDB.games2List(list, "All tables");
                Assert.Equal(new[] { "Attack from Mars.vpx", "Medieval Madness.vpx", "Twilight Zone.vpx" }, Ui.Texts(list));
                // Each list item is a ListViewItem whose Tag holds the game's gmID as a long.
                Assert.Equal(Id("Attack from Mars.vpx"), (int)(long)((ListViewItem)list.Items[0]).Tag);
                clsDB.games2List(list, "TableScores");
                // Only Twilight Zone has scores; the 2 after the colon is its number of scores.
                Assert.Equal(new[] { "Twilight Zone.vpx : 2" }, Ui.Texts(list));
                clsDB.games2List(list, "Best");
                Assert.Equal(new[] { "Medieval Madness.vpx" }, Ui.Texts(list));
            });
        }

        [Fact]
        public void Coll2List_ListsNameAndCountOfExistingGames()
        {
            Ui.Run(() =>
            {
                clsDB.add2Coll("Best", Id("Medieval Madness.vpx"));
                clsDB.add2Coll("Best", Id("Twilight Zone.vpx"));
                clsDB.add2Coll("Old", Id("Attack from Mars.vpx"));
                // No game has id 999, so "Old" counts 1.
                clsDB.add2Coll("Old", 999);
                var list = new ListBox();
                var combo = new ComboBox();
                clsDB.coll2List(list, combo);
                Assert.Equal(new[] { "All tables", "Best (2)", "Old (1)" }, Ui.Texts(list));
                Assert.Equal(Ui.Texts(list), combo.Items.Cast<string>().ToArray());
            });
        }

        [Fact]
        public void GetGames_StopsAtADuplicateKeepingWhatWasRead()
        {
            var games = new Dictionary<string, string> { { "Medieval Madness.vpx", "kept" } };
            // Attack from Mars is added, then Medieval Madness is found already present: its
            // "kept" value stays and reading stops, so Twilight Zone is never added.
            clsDB.getGames(ref games);
            Assert.Equal("Attack fro", games["Attack from Mars.vpx"]);
            Assert.Equal("kept", games["Medieval Madness.vpx"]);
            Assert.False(games.ContainsKey("Twilight Zone.vpx"));
        }

        [Fact]
        public void Sorter_WithoutAnOrderKeepsItemsEqual()
        {
            var sorter = new ListViewColumnSorter { SortColumn = 1 };
            var nine = new ListViewItem(new[] { "b", "9" });
            var ten = new ListViewItem(new[] { "a", "10" });
            // With no order set, every pair compares as equal. Ascending, "9" sorts before "10",
            // so column 1 is compared as numbers; as text, "10" would come first.
            Assert.Equal(0, sorter.Compare(nine, ten));
            sorter.Order = SortOrder.Ascending;
            Assert.True(sorter.Compare(nine, ten) < 0);
        }
    }
}
