/*
 * Checks the picture shown for the selected table in three cases: the theme's default picture when
 * there is no screenshot, a screenshot saved by the Alt+S hotkey while a table runs, and icon-view
 * images matched to tables by name. Each test builds a Launcher over the named table files and
 * does its form work inside Ui.Run, which runs it on the tests' UI thread and rethrows any failure
 * there. Files a test creates under Launcher.OutDir are removed in finally blocks, so a failed run
 * leaves nothing that the next run would see.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VPtools.Tests
{
    public class PictureTests
    {
        [Fact]
        public void Select_WithoutScreenshot_ShowsTheThemesGamePicture()
        {
            using (var l = new Launcher("Funhouse.vpx", "Fish Tales.vpx"))
            {
                Ui.Run(() =>
                {
                    l.Select("Funhouse.vpx");
                    // With no screenshot for Funhouse, the test expects the 128 by 128 theme
                    // picture in picShot2. The label shows the full file name, extension included.
                    Assert.Equal(new Size(128, 128), l.Form.picShot2.Image.Size);
                    Assert.Equal("Funhouse.vpx", l.Form.lblGameName.Text);
                });
            }
        }

        [Fact]
        public void AltS_SavesTheScreenAsTheRunningTablesScreenshot_ShownWhenSelected()
        {
            // The shot's path is ss_ plus the table name without its extension, under shots.
            // Deleting it first makes the existence checks below prove that this run wrote it.
            string shot = Path.Combine(Launcher.OutDir, "shots", "ss_Black Knight.jpg");
            File.Delete(shot);
            try
            {
                using (var l = new Launcher("Black Knight.vpx", "Fish Tales.vpx"))
                {
                    Ui.Run(() =>
                    {
                        Rectangle screen = Screen.GetBounds(Point.Empty);
                        l.Select("Black Knight.vpx");
                        Ui.Click(l.Form.butLaunch);
                        // Pumps messages up to Pump's default 15 seconds until the launch has
                        // passed arguments to the player, so the hotkeys below are sent while the
                        // table is running.
                        Assert.True(Ui.Pump(() => Launcher.PlayerArgs() != null));

                        // a mouse move whose parameters read like Alt+S is no hotkey
                        l.HotKey(1, Keys.S, 0x0200);
                        Assert.False(File.Exists(shot));
                        // A real Alt+S writes a JPEG, checked by its two-byte FF D8 start marker,
                        // at the full size of the primary screen.
                        l.HotKey(1, Keys.S);
                        Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(shot).Take(2).ToArray());
                        using (var image = Image.FromFile(shot))
                            Assert.Equal(screen.Size, image.Size);

                        // With the partial option on, the shot is three fifths of the screen wide,
                        // dividing first in integers: on a 1920 wide screen, 1920 / 5 * 3 = 1152.
                        l.Form.chkSSpartial.Checked = true;
                        l.HotKey(1, Keys.S);
                        using (var image = Image.FromFile(shot))
                            Assert.Equal(new Size(screen.Width / 5 * 3, screen.Height), image.Size);

                        // Ending play and then moving the selection away and back makes picShot2
                        // load the picture again, so it now shows the partial shot written last.
                        l.Form.ExitkeyPressed();
                        l.Select("Fish Tales.vpx");
                        l.Select("Black Knight.vpx");
                        Assert.Equal(new Size(screen.Width / 5 * 3, screen.Height), l.Form.picShot2.Image.Size);
                    });
                }
            }
            finally
            {
                File.Delete(shot);
            }
        }

        [Fact]
        public void IconView_MatchesThemeImagesByTheFirstTenCharacters()
        {
            // A fresh name on each run keeps this theme folder apart from real themes and from
            // leftovers of earlier runs.
            string theme = "test-" + Guid.NewGuid().ToString("N");
            string img = Path.Combine(Launcher.OutDir, "themes", theme, "img");
            Directory.CreateDirectory(img);
            // Only one theme image is made, and its name carries the year. Attack from Mars should
            // match it through its first ten characters, while Medieval Madness matches nothing.
            using (var red = new Bitmap(16, 16))
                red.Save(Path.Combine(img, "Attack from Mars (2000).png"), System.Drawing.Imaging.ImageFormat.Png);
            try
            {
                using (var l = new Launcher(s => { s.ShowIcons = true; s.ThemeDir = theme; }, "Attack from Mars.vpx", "Medieval Madness.vpx"))
                {
                    Ui.Run(() =>
                    {
                        Assert.Equal(View.LargeIcon, l.Form.listGames.View);
                        // The image key is the table name cut to ten characters, "Attack fro". A
                        // table with no matching image gets the game.png key instead.
                        Assert.Equal("Attack fro", l.Select("Attack from Mars.vpx").ImageKey);
                        Assert.Equal(new Size(128, 128), l.Form.picShot2.Image.Size);
                        Assert.Equal("game.png", l.Select("Medieval Madness.vpx").ImageKey);

                        // Unchecking the icons box puts the list back in the details view.
                        Ui.Click(l.Form.chkIcons);
                        Assert.Equal(View.Details, l.Form.listGames.View);
                    });
                }
            }
            finally
            {
                // The recursive delete removes the theme folder together with its img folder and
                // the image inside.
                Directory.Delete(Path.Combine(Launcher.OutDir, "themes", theme), true);
            }
        }
    }
}
