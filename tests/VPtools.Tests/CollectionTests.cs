/*
 * Drives the Collections tab of the launcher form through a test Launcher holding the named table
 * files, clicking buttons inside Ui.Run and checking the lists, the combo boxes, the settings and
 * the collections table afterwards. The first test follows one collection from creation, through
 * filtering the launcher's list, removing a table and reloading with a start collection, to
 * deletion. The second checks the refusals: a table added to the selection twice, an empty name
 * and selection, a name with '(', and tables already in a collection. Each refusal is answered
 * ahead through Ui.Answer and its message is read back in order through Ui.Answered.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    public class CollectionTests
    {
        /// <summary>
        /// Clears the selection first, so a pick replaces the one before instead of adding to it.
        /// </summary>
        static void Pick(ListBox list, params int[] indexes)
        {
            list.ClearSelected();
            foreach (int i in indexes) list.SetSelected(i, true);
        }

        [Fact]
        public void Collection_CreatedListedFilteredTrimmedAndDeleted()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Attack from Mars 2.vpx", "Twilight Zone.vpx"))
            {
                Ui.Run(() =>
                {
                    var f = l.Form;
                    f.tabControl1.SelectTab("tabColl");
                    // listTables is sorted, and ' ' sorts before '.', so index 0 is "Attack from
                    // Mars 2.vpx", index 1 is "Attack from Mars.vpx" and index 2 is "Twilight
                    // Zone.vpx".
                    Pick(f.listTables, 0, 2);
                    Ui.Click(f.butAdd2Sel);
                    Assert.Equal(new[] { "Attack from Mars 2.vpx", "Twilight Zone.vpx" }, Ui.Texts(f.listCollSel));

                    f.txtCollName.Text = "Best";
                    Ui.Click(f.butNewColl);
                    // A new collection is listed with its table count, here 2. Afterwards
                    // listTables shows only its tables and the selection is emptied.
                    Assert.Equal(new[] { "All tables", "Best (2)" }, Ui.Texts(f.listColl));
                    Assert.Equal(new[] { "All tables", "Best (2)" }, f.cboColl.Items.Cast<string>().ToArray());
                    Assert.Equal(new[] { "Attack from Mars 2.vpx", "Twilight Zone.vpx" }, Ui.Texts(f.listTables));
                    Assert.Empty(f.listCollSel.Items);

                    // the launcher's list, filtered by the collection, in details and icon view, without
                    // "Attack from Mars.vpx", which the scan names "Attack fro" as well
                    f.tabControl1.SelectTab("tabLaunch");
                    // Index 0 is "All tables", so index 1 is "Best (2)".
                    f.cboColl.SelectedIndex = 1;
                    Assert.Equal(new[] { "Attack from Mars 2.vpx", "Twilight Zone.vpx" }, l.Listed());
                    // The second click further down turns the icon view off again, so the later
                    // checks run in the details view.
                    Ui.Click(f.chkIcons);
                    Assert.Equal(View.LargeIcon, f.listGames.View);
                    Assert.Equal(new[] { "Attack from Mars 2.vpx", "Twilight Zone.vpx" }, l.Listed());
                    Ui.Click(f.chkIcons);

                    // a collection's tables, one removed
                    f.tabControl1.SelectTab("tabColl");
                    // "All tables" lists all three files and offers no table to remove from a
                    // collection.
                    f.listColl.SelectedIndex = 0;
                    Assert.Equal(3, f.listTables.Items.Count);
                    Assert.False(f.butCollDelItem.Enabled);
                    // The name goes into txtCollName without its count.
                    f.listColl.SelectedIndex = 1;
                    Assert.Equal("Best", f.txtCollName.Text.Trim());
                    // Index 1 of the collection's two sorted tables is "Twilight Zone.vpx", so its
                    // count drops from 2 to 1.
                    Pick(f.listTables, 1);
                    Ui.Click(f.butCollDelItem);
                    Assert.Equal(new[] { "Attack from Mars 2.vpx" }, Ui.Texts(f.listTables));
                    Assert.Equal(new[] { "All tables", "Best (1)" }, Ui.Texts(f.listColl));

                    // the start collection setting, picked after a reload and kept by the next one, which
                    // lists each current collection once
                    Ui.Click(f.butReload);
                    f.tabControl1.SelectTab("tabSettings");
                    // The setting keeps the text with its count, "Best (1)", and the next reload
                    // selects that entry in cboColl.
                    f.cboCollStart.SelectedIndex = 1;
                    Ui.Click(f.butReload);
                    Assert.Equal(f.cboColl.Items.Cast<string>().ToArray(), f.cboCollStart.Items.Cast<string>().ToArray());
                    Assert.Equal("Best (1)", Properties.Settings.Default.CollStart);
                    Assert.Equal("Best (1)", f.cboColl.Text);
                    Assert.Equal(new[] { "Attack from Mars 2.vpx" }, l.Listed());

                    // the whole collection deleted, after the question
                    f.tabControl1.SelectTab("tabColl");
                    f.listColl.SelectedIndex = 1;
                    // The answer is queued before the click that raises the question.
                    Ui.Answer("OK");
                    Ui.Click(f.butCollDel);
                    Assert.Equal(new[] { "Are you sure you want to delete this collection ?" }, Ui.Answered().ToArray());
                    Assert.Equal(new[] { "All tables" }, Ui.Texts(f.listColl));
                    // The collections table has no rows left; Launcher.Sql returns the count as a
                    // long.
                    Assert.Equal(0L, Launcher.Sql("SELECT count(*) FROM collections"));
                });
            }
        }

        [Fact]
        public void CollectionChecks_RefuseDuplicatesAndBadNamesAndClearTheSelection()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx", "Tron.vpx", "Tron.vpx 2.vpx"))
            {
                Ui.Run(() =>
                {
                    var f = l.Form;
                    f.tabControl1.SelectTab("tabColl");
                    // Sorted, the tables are Attack from Mars, Medieval Madness, Tron.vpx and
                    // Tron.vpx 2.vpx. Adding index 0 a second time is refused, while index 1 in
                    // the same pick is still added.
                    Pick(f.listTables, 0);
                    Ui.Click(f.butAdd2Sel);
                    Pick(f.listTables, 0, 1);
                    Ui.Answer("OK");
                    Ui.Click(f.butAdd2Sel);
                    Assert.Equal(new[] { "Attack from Mars.vpx", "Medieval Madness.vpx" }, Ui.Texts(f.listCollSel));

                    // An empty name is refused, then a name containing '('; neither writes a row.
                    Ui.Answer("OK");
                    Ui.Click(f.butNewColl);
                    f.txtCollName.Text = "Old (1980s)";
                    Ui.Answer("OK");
                    Ui.Click(f.butNewColl);
                    Assert.Equal(0L, Launcher.Sql("SELECT count(*) FROM collections"));

                    f.txtCollName.Text = "Old";
                    // Makes "Old" from the two selected tables without a question.
                    Ui.Click(f.butNewColl);
                    Pick(f.listTables, 0);
                    Ui.Click(f.butAdd2Sel);
                    Ui.Answer("OK");
                    // Attack from Mars is already in "Old", so nothing is added.
                    Ui.Click(f.butNewColl);
                    Assert.Equal(new[] { "You can add a table only once", "Select items and/or enter Collection Name",
                                         "'(' not allowed in Collection Name", "Some tables were already in the collection" },
                                 Ui.Answered().ToArray());
                    // Two rows, one for each table of "Old": the table holds one row per table in
                    // a collection.
                    Assert.Equal(2L, Launcher.Sql("SELECT count(*) FROM collections"));

                    Pick(f.listTables, 0);
                    Ui.Click(f.butAdd2Sel);
                    // Clearing empties both the selection and the name box.
                    Ui.Click(f.butClearColl);
                    Assert.Empty(f.listCollSel.Items);
                    Assert.Equal("", f.txtCollName.Text);

                    // "Tron.vpx" begins "Tron.vpx 2.vpx" but is a table of its own, in the selection
                    // and in a collection that holds the other
                    f.listColl.SelectedIndex = 0;
                    f.txtCollName.Text = "Sci";
                    Pick(f.listTables, 3);
                    Ui.Click(f.butAdd2Sel);
                    Ui.Click(f.butNewColl);
                    f.listColl.SelectedIndex = 0;
                    Pick(f.listTables, 3);
                    Ui.Click(f.butAdd2Sel);
                    Pick(f.listTables, 2);
                    Ui.Click(f.butAdd2Sel);
                    // The selection keeps the order in which tables were added, not the sorted
                    // order.
                    Assert.Equal(new[] { "Tron.vpx 2.vpx", "Tron.vpx" }, Ui.Texts(f.listCollSel));
                    Ui.Answer("OK");
                    Ui.Click(f.butNewColl);
                    Assert.Equal(new[] { "Some tables were already in the collection" }, Ui.Answered().ToArray());
                    // "Sci" now lists both: only the table already in it was refused.
                    Assert.Equal(new[] { "Tron.vpx", "Tron.vpx 2.vpx" }, Ui.Texts(f.listTables));
                });
            }
        }
    }
}
