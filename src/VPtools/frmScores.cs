using System;
using System.Windows.Forms;

namespace VPtools
{
    /// <summary>
    /// The scores window: after a session the scores of up to four players are entered for the
    /// selected table and saved to the database.
    /// </summary>
    public partial class frmScores : Form
    {
        string tableFile = "";

        public frmScores()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the table and fills the player names from the launcher's player boxes.
        /// </summary>
        public void prepare(string pTable, string pl1, string pl2, string pl3, string pl4)
        {
            tableFile = pTable;
            lblTable.Text = pTable;
            txtPL1.Text = pl1;
            txtPL2.Text = pl2;
            txtPL3.Text = pl3;
            txtPL4.Text = pl4;
        }

        static long score(TextBox txt)
        {
            long value;
            long.TryParse(txt.Text.Trim(), out value);
            return value;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            if (clsDB.saveScores(tableFile, txtPL1.Text.Trim(), score(txtScore1), txtPL2.Text.Trim(), score(txtScore2),
                                 txtPL3.Text.Trim(), score(txtScore3), txtPL4.Text.Trim(), score(txtScore4)))
            {
                Close();
            }
        }
    }
}
