/*
 * Checks start-up and the help tab. At start, the table files are scanned into an empty database,
 * the list is shown in details view, one game is selected, and the count and the VP executable's
 * path are set. The help tab must hold the demo-mode text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ScansTheTablesFolderIntoTheEmptyDatabaseAndSelectsAGame()
        {
            using (var l = new Launcher("Attack from Mars.vpx", "Medieval Madness.vpx", "Twilight Zone.vpx"))
            {
                Ui.Run(() =>
                {
                    // The database starts empty, so a count of 3 shows the three table files were
                    // scanned in at start, and the list holds them in name order.
                    Assert.Equal(3, clsDB.getOne("nrgames"));
                    Assert.Equal(new[] { "Attack from Mars.vpx", "Medieval Madness.vpx", "Twilight Zone.vpx" },
                                 l.Listed());
                    Assert.Equal(View.Details, l.Form.listGames.View);
                    Assert.Single(l.Form.listGames.SelectedItems);
                    Assert.Equal("3", l.Form.lblNrGames.Text);
                    Assert.EndsWith("VPinballX.exe", l.Form.VPEXE);
                });
            }
        }

        [Fact]
        public void HelpTab_HoldsTheHelpText()
        {
            using (var l = new Launcher("Attack from Mars.vpx"))
            {
                Ui.Run(() =>
                {
                    l.Form.tabControl1.SelectTab("tabHelp");
                    // The help text uses \r\n line breaks, so the expected text must use them too,
                    // or Contains will not match.
                    Assert.Contains("\r\n\r\nDemo mode :\r\nClick the demo button to toggle demo mode on/off", l.Form.txtHelp.Text);
                });
            }
        }
    }
}
