/*
 * Checks that settings survive a restart: folders and options are saved by the save button, and
 * the tables folder is saved when the form closes. Launcher.Restart gives a new form, and
 * Properties.Settings.Default.Reload shows what was written to the settings store.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SaveSettings_PersistsTheFoldersAndOptionsAndReappliesThem()
        {
            using (var l = new Launcher("Attack from Mars.vpx"))
            {
                string vp = Path.Combine(l.TablesDir, "VPX");
                Directory.CreateDirectory(vp);
                Ui.Run(() =>
                {
                    l.Form.tabControl1.SelectTab("tabSettings");
                    // With the VP folder pointed at a new VPX directory, its button derives the
                    // tables folder by adding \tables to that path.
                    l.Form.txtVPdir.Text = vp;
                    Ui.Answer("OK");
                    Ui.Click(l.Form.butVPdir);
                    Assert.Equal(vp, l.Form.txtVPdir.Text);
                    Assert.Equal(vp + "\\tables", l.Form.txtTablesDir.Text);

                    // Saving applies the options at once, not only after a restart. TopMost turns
                    // on, and button1 in cboLB sets the private LEFT_BUTTON field to 48.
                    l.Form.chkTop.Checked = true;
                    l.Form.cboLB.Text = "button1";
                    l.Form.txtExternal.Text = "/usr/local/bin/start-table";
                    Ui.Answer("OK");
                    Ui.Click(l.Form.butSaveSettings);
                    Assert.Contains("OK, settings saved", Ui.Answered());
                    Assert.True(l.Form.TopMost);
                    Assert.Equal(48, Ui.Field(l.Form, "LEFT_BUTTON"));
                });

                // The new form must load the same folders, options and LEFT_BUTTON value from the
                // saved settings.
                l.Restart();
                Ui.Run(() =>
                {
                    Assert.Equal(vp, l.Form.txtVPdir.Text);
                    Assert.Equal(vp + "\\tables", l.Form.txtTablesDir.Text);
                    Assert.Equal("button1", l.Form.cboLB.Text);
                    Assert.Equal("/usr/local/bin/start-table", l.Form.txtExternal.Text);
                    Assert.True(l.Form.chkTop.Checked);
                    Assert.Equal(48, Ui.Field(l.Form, "LEFT_BUTTON"));
                });
            }
        }

        [Fact]
        public void Close_SavesTheTablesFolder()
        {
            using (var l = new Launcher("Attack from Mars.vpx"))
            {
                string other = Path.Combine(l.TablesDir, "more tables");
                Ui.Run(() =>
                {
                    // Closing the form stores the tables folder without the save button. Reload
                    // rereads the stored settings, so the assertion sees the saved value and not
                    // the one held in memory.
                    l.Form.txtTablesDir.Text = other;
                    l.Form.Close();
                });
                Properties.Settings.Default.Reload();
                Assert.Equal(other, Properties.Settings.Default.TablesDir);
            }
        }
    }
}
