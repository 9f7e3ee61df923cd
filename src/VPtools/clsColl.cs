/*
 * Adds collection management, game log editing and score browsing to the frmVPtools form by
 * attaching handlers to its inherited controls in the constructor. Each handler reads the current
 * control state, runs SQL through clsDB, then repopulates the affected lists with clsDB.coll2List,
 * games2List or log2Dg. txtCollName serves as the current collection name across several handlers,
 * and listColl entries are read as a name followed by '(', so collection names may not contain
 * '('. Grid actions check that the log grid's second column is named "Game" before touching the
 * games table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Drawing;

namespace VPtools
{
    class clsColl : frmVPtools
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Handlers are attached here rather than in the designer; the controls already exist
        /// because the base frmVPtools constructor runs first.
        /// </summary>
        public clsColl()
        {
            butClearColl.Click += new EventHandler(this.butClearColl_Click);
            butCollDelItem.Click += new EventHandler(this.butCollDelItem_Click);

            butCollDel.Click += new EventHandler(this.butCollDel_Click);
            butNewColl.Click += new EventHandler(this.butNewColl_Click);
            butAdd2Sel.Click += new EventHandler(this.butAdd2Sel_Click);
            listColl.SelectedIndexChanged += new System.EventHandler(this.listColl_SelectedIndexChanged);

            butSpy.Click += new EventHandler(this.butSpy_Click);

            dgLog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgLog_CellClick);
            dgLog.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgLog_CellEndEdit);

            butDelGame.Click += new EventHandler(this.butDelGame_Click);
            lblF2.Click += new EventHandler(this.lblF2_Click);
            butLaunchFC.Click += new System.EventHandler(this.butLaunchFC_Click);


        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// "Joe's" becomes "Joe''s"; null gives an empty string.
        /// </summary>
        private static string sqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Does nothing in this class; a subclass can override it to launch the named table.
        /// </summary>
        public virtual void LaunchUsingFilename(string pName) { }

        public void butLaunchFC_Click(object sender, EventArgs e)
        {
            // Nothing is launched when no table text is selected; otherwise the launch tab is
            // shown before the override runs.
            if (listTables.Text == "") return;
            tabControl1.SelectTab("tabLaunch");
            LaunchUsingFilename(listTables.Text);
        }


        private void butAdd2Sel_Click(object sender, EventArgs e)
        {

            bool exists = false;
            // Duplicates are found by matching the item's display text in listCollSel, so two
            // tables with the same text cannot both be added.
            foreach (ListViewItem lh in listTables.SelectedItems)
            {
                if (listCollSel.FindStringExact(lh.Text) > -1)
                {
                    exists = true;
                }
                else
                {
                    listCollSel.Items.Add(lh);
                }
            }

            // Non-duplicates are still added; the warning is shown once after the loop, however
            // many duplicates there were.
            if (exists) MessageBox.Show("You can add a table only once");

        }

        private void butClearColl_Click(object sender, EventArgs e)
        {
            listCollSel.Items.Clear();
            txtCollName.Text = "";
        }
        private void butCollDel_Click(object sender, EventArgs e)
        {

            // Only the text before the first '(' is used as the collection name, trimmed, so
            // "Classics (x)" deletes every row named "Classics".
            if (listColl.SelectedItems.Count == 0) return;

            if (MessageBox.Show("Are you sure you want to delete this collection ?", "Save settings", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            string[] ss = listColl.SelectedItem.ToString().Split('(');
            clsDB.doSQL("Delete from collections where clName ='" + sqlQuote(ss[0].Trim()) + "'");
            clsDB.coll2List(listColl, cboColl);
        }

        private void butCollDelItem_Click(object sender, EventArgs e)
        {

            if (listTables.SelectedItems.Count == 0) return;
            ListViewItem li = (ListViewItem)listTables.SelectedItem;
            // The LIMIT 1 subquery removes a single row for this game and collection name, even if
            // the game appears more than once.
            clsDB.doSQL("Delete from collections where clID = (SELECT clID from collections Where clGameID ='" + sqlQuote(li.Tag?.ToString()) + "' and clName ='" + sqlQuote(txtCollName.Text.Trim()) + "' LIMIT 1 )");
            // Both lists are reloaded so the collection list and the table list reflect the
            // removal.
            clsDB.coll2List(listColl, cboColl);
            clsDB.games2List(listTables, txtCollName.Text.Trim());

        }

        private void butNewColl_Click(object sender, EventArgs e)
        {
            if (txtCollName.Text == "" || listCollSel.Items.Count == 0)
            {
                MessageBox.Show("Select items and/or enter Collection Name", "Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // '(' is rejected because collection entries are later split on '(' to recover the
            // name.
            if (txtCollName.Text.Contains("("))
            {
                MessageBox.Show("'(' not allowed in Collection Name", "Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Loads the collection's existing tables into listTables first, so the loop below can
            // detect tables that are already members.
            clsDB.games2List(listTables, txtCollName.Text.Trim());

            bool exists = false;
            foreach (ListViewItem lh in listCollSel.Items)
            {
                if (listTables.FindStringExact(lh.Text) > -1)
                {
                    exists = true;
                }
                else
                {
                    // The item's Tag must hold an integer game id; a non-numeric Tag makes
                    // Int32.Parse throw.
                    clsDB.add2Coll(txtCollName.Text.Trim(), Int32.Parse(lh.Tag.ToString()));
                }

            }
            if (exists) MessageBox.Show("Some tables were already in the collection");


            clsDB.coll2List(listColl, cboColl);


            // Reloads listTables after the inserts so it shows the updated collection contents.
            clsDB.games2List(listTables, txtCollName.Text.Trim());

            lblSelTables.Text = "Tables : " + txtCollName.Text;

            listCollSel.Items.Clear();

        }

        private void listColl_SelectedIndexChanged(object sender, EventArgs e)
        {
            butCollDelItem.Enabled = true;
            picCow.Visible = true;
            // The "All tables" entry is not a real collection, so removing a single item is
            // disabled and picCow is hidden for it.
            if (listColl.Text.StartsWith("All tables"))
            {
                butCollDelItem.Enabled = false;
                picCow.Visible = false;
            }

            string[] ss = listColl.SelectedItem.ToString().Split('(');
            clsDB.games2List(listTables, ss[0].Trim());

            lblSelTables.Text = "Tables : " + ss[0];

            // Returning here keeps txtCollName from being overwritten with "All tables".
            if (ss[0].Trim() == "All tables") return;

            txtCollName.Text = ss[0];
        }

        private void lblF2_Click(object sender, EventArgs e)
        {
            // The log grid is only filled when the debug checkbox is ticked.
            if (chkDebug.Checked) clsDB.log2Dg(dgLog, "log", "");
        }
        private void dgLog_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits and deletes apply only when the grid shows the game log, whose second column
            // is named "Game"; only an edit of that name column is saved.
            if (dgLog.Columns[1].Name != "Game" || e.ColumnIndex != 1) return;

            // Column 0 holds the game id used in the WHERE clause.
            string id = dgLog.Rows[e.RowIndex].Cells[0].Value.ToString();

            string sname = dgLog.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

            // Names shorter than two characters are ignored without a message.
            if (sname.Length < 2) return;

            long gameId;
            // The id is placed in the SQL without quotes, so it is first checked to be numeric;
            // the new name goes through sqlQuote.
            if (long.TryParse(id, out gameId) && clsDB.doSQL("UPDATE games SET gmName = '" + sqlQuote(sname) + "' WHERE gmID = " + id))
            {
                lblDataMsg.Text = "Update OK";
            }
            else
            {
                lblDataMsg.Text = "Update FAILED !";
            }
        }

        private void dgLog_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            lblDataMsg.Text = "";
        }


        private void butDelGame_Click(object sender, EventArgs e)
        {
            if (dgLog.SelectedRows.Count > 0)
            {
                // Deleting is only allowed while the grid shows the game log.
                if (dgLog.Columns[1].Name != "Game") return;

                if (MessageBox.Show("Are you sure you want to delete this game ?\r\n" +
                         "(It will also be deleted from collections and scores)", "Delete game", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;



                string id = dgLog.SelectedRows[0].Cells[0].Value.ToString();
                long gameId;
                if (!long.TryParse(id, out gameId)) return;
                // Collection and score rows are removed only after the games row is deleted, and
                // the results of those two deletes are not checked.
                if (clsDB.doSQL("DELETE FROM games WHERE gmID = (SELECT gmID FROM games WHERE gmID = " + id + " LIMIT 1)"))
                {
                    lblDataMsg.Text = "Update OK";
                    // The row is removed from the grid directly instead of reloading it from the
                    // database.
                    dgLog.Rows.RemoveAt(dgLog.SelectedRows[0].Index);
                    clsDB.doSQL("DELETE FROM collections WHERE clGameID =  " + id);
                    clsDB.doSQL("DELETE FROM scores WHERE scGameID =  " + id);
                }
                else
                {
                    lblDataMsg.Text = "Delete FAILED !";
                }
            }
        }

        private void butSpy_Click(object sender, EventArgs e)
        {

            if (dgLog.CurrentRow != null && dgLog.CurrentRow.Index >= 0)
            {

                if (dgLog.Columns[1].Name != "Game") return;

                // Unlike the other handlers, the argument for the spy tool comes from the third
                // cell of the current row, not the id column.
                string id = dgLog.CurrentRow.Cells[2].Value.ToString(); ;

                // VPXspy.exe is expected in the same folder as the running assembly.
                string run = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath);

                System.Diagnostics.Process pTemp = new System.Diagnostics.Process();
                try
                {

                    System.Diagnostics.ProcessStartInfo StartInfo =
                        new System.Diagnostics.ProcessStartInfo
                        {
                            UseShellExecute = false,
                            FileName = run + "\\VPXspy.exe",
                            Arguments = '"' + id + '"'
                        };

                    clsUtil.logMsg("starting SPY : " + StartInfo.FileName + " " + StartInfo.Arguments, "iLCH");
                    pTemp.StartInfo = StartInfo;
                    pTemp.Start();
                    // Disposing the Process object releases only its handle; the started program
                    // keeps running.
                    pTemp.Dispose();

                }
                catch (Exception ex)
                {
                    pTemp = null;
                    // Any failure to start, such as a missing executable, is shown to the user and
                    // logged with the "eLCH" tag.
                    MessageBox.Show("Could not start of find VPXspy : " + ex.Message);
                    clsUtil.logMsg("Launch : " + ex.Message, "eLCH");
                }
            }


        }

        public void listScTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the part before the first ':' is used as the key for the game's scores, for
            // example "Table A: 5" gives "Table A".
            string[] s = listScTables.Text.Split(':');

            clsDB.log2Dg(dgScores, "scoresGame", s[0].Trim());
            lblScores.Text = "Scores : " + s[0];

        }

        public void listPlayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblPlayerName.Text = listPlayers.Text;


            clsDB.log2Dg(dgScoresPlayer, "scoresPlayer", listPlayers.Text.Trim());
            // getOne's result for "nrScoresPlayer" is converted to text and shown as-is.
            lblScoresPlayer.Text = clsDB.getOne("nrScoresPlayer", listPlayers.Text.Trim()).ToString();
            


        }


        #region "Legacy"




        /// <summary>
        /// Disposes the designer container if it was created, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer defaults: a component container, font-based scaling, an 800 by 450
        /// client area and the window title.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "clsColl";
        }
        #endregion
    }
}
