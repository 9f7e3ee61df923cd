/*
 * Runs the launcher window for a table player. It scans a tables folder for .vpx files into the
 * database, lists them as icons or detail rows filtered by collection, shows each table's stats
 * and screenshot, and starts the player executable on the chosen table. The Shown handler drives
 * startup in order: settings, sounds, players, a database fill when it is empty, the list build,
 * then the joystick search. Selection moves by mouse, by joystick buttons polled on tmrJoy, or at
 * random for demo mode. A launch sets chkLaunched and VPRUNNING; the process Exited handler clears
 * VPRUNNING, and tmrCheck then calls endGame to store the session and restore the controls.
 */
using Microsoft.CSharp;
using OpenMcdf;
using SharpDX.DirectInput;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace VPtools
{
    /// <summary>
    /// Holds the launcher's shared state: joystick hold flags and counters, the running process,
    /// the current game key and session start, and the sound players used by the handlers below.
    /// </summary>
    class clsLauncher : clsColl
    {
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Registers a system-wide key combination against this window's handle. Each press then
        /// arrives as a message in WndProc, with the id passed here in WParam.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        /// <summary>
        /// Modifier flags for RegisterHotKey. Each value is a single bit, so they can be OR-ed
        /// together; WndProc compares the low word of LParam against them.
        /// </summary>
        private enum KeyModifier
        {
            None = 0x0000,
            Alt = 0x0001,
            Control = 0x0002,
            Shift = 0x0004,
            WinKey = 0x0008
        }

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("User32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Count the empty joystick polls while a direction is held. tmrJoy_Tick uses them to start
        /// auto-repeat and to grow the step size, and resets them on any release.
        /// </summary>
        static int LEFT_DOWN_COUNT = 0, RIGHT_DOWN_COUNT = 0;
        /// <summary>
        /// Set by clsUtil.searchJoy in the Shown handler and left null when no joystick is found;
        /// both joystick handlers return early in that case.
        /// </summary>
        SharpDX.DirectInput.Joystick joystick;
        /// <summary>
        /// The last scores window opened by butScores_Click; a new list selection closes it.
        /// </summary>
        frmScores fScores;
        /// <summary>
        /// A CultureInfo created with new is writable, so the constructor can change its
        /// NumberFormat to group digits with '.' and drop decimals for sizes and scores.
        /// </summary>
        System.Globalization.NumberFormatInfo nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
        /// <summary>
        /// The launched process, replaced on each launch and set to null when starting it throws.
        /// </summary>
        Process VPprocess;
        /// <summary>
        /// Maps the button names offered in the cboLB, cboRB and cboSB combos to the RawOffset
        /// values that tmrJoy_Tick compares joystick updates against.
        /// </summary>
        static readonly Dictionary<string, int> butts = new Dictionary<string, int>()
        {
            {"button1" , 48}  ,    {"button2" , 49}  ,    {"button3" , 50 },    {"button4" , 51}  ,    {"button5" , 52}  ,    {"button6" , 53}  ,    {"button7" , 54},
            {"button8" , 55}  ,    {"button9" , 56}  ,    {"button10", 57}  ,    {"button11", 58}  ,    {"button12", 59 },    {"button13", 60}
        };

        /// <summary>
        /// File name of the table currently running, the same key that list item Tags hold; endGame
        /// clears it after the session is stored.
        /// </summary>
        string RUNNING_GAME = "";
        /// <summary>
        /// Session start value returned by clsDB.logGame and handed back to clsDB.endGame to close
        /// that session.
        /// </summary>
        string SESS_START = "";

        /// <summary>
        /// Cache filled by clsDB.getGames in searchGamesNew; it is cleared first so a reload does
        /// not keep stale entries.
        /// </summary>
        static Dictionary<string, string> GAMES = new Dictionary<string, string>();

        /// <summary>
        /// Full path of the player executable. It is set at the end of startup only when the list
        /// is not empty; otherwise butLaunch_Click rebuilds it from settings on the first launch.
        /// </summary>
        public string VPEXE;

        bool PLAYSOUNDS;
        bool LEFT_DOWN;
        bool RIGHT_DOWN;
        /// <summary>
        /// Set true by a launch and false by the Exited handler or by endGame; tmrCheck reads it to
        /// notice that the game has closed.
        /// </summary>
        public bool VPRUNNING;
        /// <summary>
        /// Toggled by butDemo. While it is set, tmrCheck launches and times out games by itself,
        /// and endGame skips session logging.
        /// </summary>
        public bool DEMO_RUNNING;
        /// <summary>
        /// Incremented on every tmrCheck tick; its multiples of 10 and 100 pace the running check
        /// and the demo timeout.
        /// </summary>
        public int RUNCOUNTER;
        /// <summary>
        /// Counts tmrCheck ticks in demo mode; on every 20th tick with nothing running, the next
        /// game starts.
        /// </summary>
        int RUNWAITCOUNTER;
        const uint WM_KEYDOWN = 0x0100;
        const int WM_SYSCOMMAND = 0x0112;
        const int SC_MAXIMIZE = 0xF030;
        const int SC_RESTORE = 0xF120;
        /// <summary>
        /// These are defaults until doSettings replaces them from the combo selections.
        /// </summary>
        int LEFT_BUTTON = butts["button7"];   //our action buttons can be changed in the clsAppSettings
        int RIGHT_BUTTON = butts["button8"];
        int START_BUTTON = butts["button3"];

        public string VPTOOLSDIR;

        /// <summary>
        /// Shared by all handlers and created in the Shown handler from the theme's sounds folder;
        /// each is played only when PLAYSOUNDS is set.
        /// </summary>
        public static System.Media.SoundPlayer snd_warn1;
        public static System.Media.SoundPlayer snd_warn2;
        public static System.Media.SoundPlayer snd_warn3;
        public static System.Media.SoundPlayer snd_warn4;
        public static System.Media.SoundPlayer snd_warn5;
        public static System.Media.SoundPlayer snd_over;
        public static System.Media.SoundPlayer snd_button;


        /// <summary>
        /// Created only when the list is built in details view. listGames_ColumnClick changes its
        /// column and order and then re-sorts.
        /// </summary>
        ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Wires the event handlers and derives VPTOOLSDIR. No data is loaded here; that waits for
        /// the Shown event, when the window handle exists.
        /// </summary>
        public clsLauncher()
        {

            tmrJoy.Tick += tmrJoy_Tick;
            tmrLoading.Tick += tmrLoading_Tick;
            butLaunch.Click += butLaunch_Click;
            butReload.Click += but_Reload;
            butSaveSettings.Click += butSaveSettings_Click; ;
            // Search and Reload share one handler, so both rescan the tables folder and rebuild
            // the list.
            butSearch.Click += but_Reload;
            listGames.ItemSelectionChanged += listGames_ItemSelectionChanged;
            Shown += clsLauncher_Shown;
            // A collection change rebuilds the list through the icons handler, which just calls
            // showGames.
            cboColl.SelectedIndexChanged += cboColl_SelectedIndexChanged;
            Activated += frmVPtools_Activated;

            tmrCheck.Tick += tmrCheck_Tick;

            ResizeEnd += frmVPtools_ResizeEnd;
            MaximumSizeChanged += frmVPtools_MaximumSizeChanged;
            butScores.Click += butScores_Click;
            listScTables.SelectedIndexChanged += listScTables_SelectedIndexChanged;
            butOpenDir.Click += butOpenDir_Click;
            butDir.Click += butDir_Click;
            butVPdir.Click += butVPdir_Click;
            butDemo.Click += butDemo_Click;
            tabControlGame.SelectedIndexChanged += tabControlGame_SelectedIndexChanged;

            // All four player combos share one handler, which tells them apart by control name.
            cboPL1.SelectedIndexChanged += cboPL1_SelectedIndexChanged;
            cboPL2.SelectedIndexChanged += cboPL1_SelectedIndexChanged;
            cboPL3.SelectedIndexChanged += cboPL1_SelectedIndexChanged;
            cboPL4.SelectedIndexChanged += cboPL1_SelectedIndexChanged;
            listPlayers.SelectedIndexChanged += listPlayers_SelectedIndexChanged;

            listGames.MouseDoubleClick += listGames_MouseDoubleClick;
            listGames.ColumnClick += listGames_ColumnClick;
            chkIcons.Click += chkIcons_Click;

            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            butRand.Click += butRand_Click;

            // Used for file sizes and high scores, so for example 12345678 is shown as
            // "12.345.678".
            nfi.NumberGroupSeparator = ".";
            nfi.NumberDecimalDigits = 0;

            // Strips the build output folder from the startup path so themes, shots and sounds
            // resolve from the folder above bin. For example, ...\VPtools\bin\Debug becomes
            // ...\VPtools\.
            VPTOOLSDIR = Application.StartupPath.Replace("bin\\Debug", "");

            // The Contains test runs on the string already altered by the Debug replace. A Release
            // path was left unchanged by that replace, so this second Replace starts again from
            // StartupPath.
            if (VPTOOLSDIR.Contains("Release"))
            {
                VPTOOLSDIR = Application.StartupPath.Replace("bin\\Release", "");
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // clsLauncher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1098, 865);
            this.Name = "clsLauncher";
            this.ResumeLayout(false);

        }

        //first time routine

        private void clsLauncher_Shown(object sender, EventArgs e)
        {
            // Registers Alt+X as id 0 and Alt+S as id 1. For an enum, GetHashCode returns the
            // underlying value, so the Keys value itself is passed as the virtual key; WndProc
            // tells the two apart by these ids.
            RegisterHotKey(this.Handle, 0, (int)KeyModifier.Alt, Keys.X.GetHashCode());
            RegisterHotKey(this.Handle, 1, (int)KeyModifier.Alt, Keys.S.GetHashCode());

            // Runs before the sounds are built because it sets PLAYSOUNDS from the saved settings
            // and applies the joystick button choices.
            doSettings();
            try
            {
                // An exception anywhere in this block is reported and turns sounds off for the
                // session, so every later Play guarded by PLAYSOUNDS is skipped.
                snd_warn1 = new SoundPlayer(VPTOOLSDIR + "\\themes\\" + txtThemedir.Text + "\\sounds\\beep05.wav");
                if (PLAYSOUNDS) snd_warn1.Play();

                snd_warn2 = new SoundPlayer(VPTOOLSDIR + "\\themes\\" + txtThemedir.Text + "\\sounds\\beep04.wav");
                snd_warn3 = new SoundPlayer(VPTOOLSDIR + "\\themes\\" + txtThemedir.Text + "\\sounds\\beep03.wav");
                snd_warn4 = new SoundPlayer(VPTOOLSDIR + "\\themes\\" + txtThemedir.Text + "\\sounds\\beep02.wav");
                snd_warn5 = new SoundPlayer(VPTOOLSDIR + "\\themes\\" + txtThemedir.Text + "\\sounds\\beep01.wav");
                snd_over = new SoundPlayer(VPTOOLSDIR + "\\themes\\" + txtThemedir.Text + "\\sounds\\exit.wav");
                snd_button = new SoundPlayer(VPTOOLSDIR + "\\themes\\" + txtThemedir.Text + "\\sounds\\button.wav");
                if (PLAYSOUNDS) snd_button.Play();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                PLAYSOUNDS = false;
            }

            // In single-player mode the player pickers are hidden and the players tab is disposed,
            // which also removes it from the tab control. Otherwise the pickers are filled from
            // the database.
            if (!Properties.Settings.Default.singlePlayer)
                getPlayers();
            else
            {
                cboPL1.Visible = false;
                cboPL2.Visible = false;
                cboPL3.Visible = false;
                cboPL4.Visible = false;
                txtPL2.Visible = false;
                txtPL3.Visible = false;
                txtPL4.Visible = false;
                lblPlayerNumbers.Visible = false;
                tabControl1.TabPages["tabPlayers"].Dispose();
            }


            Refresh();

            // Without an existing player folder, startup stops on the settings tab: there is no
            // database scan, no list, no joystick and no VPEXE. Each fallback folder is filled in
            // only when it exists.
            if (!Directory.Exists(txtVPdir.Text))
            {
                MessageBox.Show("VP Directory not found (check settings)  ", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                if (Directory.Exists(@"H:\Games\VP_PINMAME_HD\VPX106"))
                    txtVPdir.Text = @"H:\Games\VP_PINMAME_HD\VPX106";

                if (Directory.Exists(@"D:\A3\_Stak\VP\Tables_A3"))
                    txtTablesDir.Text = @"D:\A3\_Stak\VP\Tables_A3";

                tabControl1.SelectTab("tabSettings");
                return;
            }

            clsUtil.logMsg("Games check :\r\n", "???");
            // A zero count means an empty database, so the tables folder is scanned and stored
            // before the list is built. Otherwise the list is built straight from the stored
            // games.
            int nrec = clsDB.getOne("nrgames", "");
            clsUtil.logMsg("checked DB & found " + nrec.ToString() + " games in DB", "iGAM");

            Stopwatch sw = new Stopwatch();


            if (nrec == 0)
            {
                sw.Start();
                checkDBandInit();
                sw.Stop();
                lblMsg.Text = "DB update done in " + sw.Elapsed.ToString() + " seconds";
            }

            // A fresh stopwatch times the list build on its own. Its message replaces the database
            // timing in lblMsg.
            sw = new Stopwatch();
            sw.Start();
            searchGamesNew();
            sw.Stop();
            lblMsg.Text = "List done in " + sw.Elapsed.ToString() + " seconds";

            // With no games, the resize timer and the joystick search are skipped, and VPEXE stays
            // unset until butLaunch_Click rebuilds it from settings.
            if (listGames.Items.Count == 0)
            {
                return;
            }


            //NEW ! this forces the correct draw on screen by reacting to the ARGH ENDRESIZE
            Timer sizeTimer = new Timer();
            // A one-shot timer: its tick handler stops it, so the layout is redone once, about a
            // second after the list appears.
            sizeTimer.Tick += sizeTimer_Tick;
            sizeTimer.Interval = 1000;
            sizeTimer.Enabled = true;

            clsUtil.logMsg("Joy check :\r\n", "???");
            // searchJoy fills the joystick field through ref; polling starts only when it reports
            // success.
            if (clsUtil.searchJoy(ref joystick))
            {
                tmrJoy.Enabled = true;
            };
            VPEXE = txtVPdir.Text + "\\VPinballX.exe";

        }

        /// <summary>
        /// Casting Sender lets this one handler serve each timer created by Shown and by
        /// but_Reload; each timer stops itself on its first tick.
        /// </summary>
        void sizeTimer_Tick(object Sender, EventArgs e)
        {
            Timer senderTimer = (Timer)Sender;

            senderTimer.Stop();
            //do weird resizing, as messing with the pic gets rid of the screenshot
            //torefresh doesn't help at all

            frmVPtools_ResizeEnd(Sender, e);
            Refresh();
            frmVPtools_ResizeEnd(Sender, e);
            Refresh();
        }

        /// <summary>
        /// The leading blank entry lets a player slot be left empty. Each name then goes into all
        /// four pickers and the players list; a null result leaves them all empty.
        /// </summary>
        void getPlayers()
        {
            var result = clsDB.getRows("players", "");

            if (result == null) return;
            cboPL1.Items.Add(" ");
            cboPL2.Items.Add(" ");
            cboPL3.Items.Add(" ");
            cboPL4.Items.Add(" ");

            foreach (string pl in result)
            {
                cboPL1.Items.Add(pl);
                cboPL2.Items.Add(pl);
                cboPL3.Items.Add(pl);
                cboPL4.Items.Add(pl);
                listPlayers.Items.Add(pl);
            }
        }


        /// <summary>
        /// Index 1 is handled by position and the others by tab name. Each named tab reloads its
        /// grid from the database every time it is selected, so the grids show current rows.
        /// </summary>
        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                pnlRomInfo.Visible = true;
                Romstart();
            }
            else
                pnlRomInfo.Visible = false;

            if (tabControl1.SelectedTab.Name == "tabLog")
            {
                clsDB.log2Dg(dgLog, "sessions", "");
                return;
            }

            if (tabControl1.SelectedTab.Name == "tabScores")
            {
                clsDB.log2Dg(dgScores, "scores", "");
                clsDB.games2List(listScTables, "TableScores");
                return;
            }

            if (tabControl1.SelectedTab.Name == "tabSess")
            {
                clsDB.log2Dg(dgSessions, "sessions", "");

                return;
            }

            if (tabControl1.SelectedTab.Name == "tabData")
            {
                butDelGame.Visible = true;
                lblF2.Visible = true;
                return;
            }



        }

        /// <summary>
        /// Sizes the screenshot box to the image's shape. A portrait image on a tall window, where
        /// height exceeds width by more than half the width (1080×1920: 840 &gt; 540), gets the
        /// panel width and twice the right panel's width as its height. Otherwise its height is the
        /// panel height less 174 and its width is half that, centred; 874 high gives 700 by 350. A
        /// landscape image gets a square box docked at the top.
        /// </summary>
        void frmVPtools_ResizeEnd(object sender, EventArgs e)
        {
            // There is nothing to size before a table has been selected and its picture loaded.
            if (picShot2.Image == null)
            {
                return;
            }

            if (picShot2.Image.Height > picShot2.Image.Width)
            {
                if (this.Height - this.Width > this.Width / 2)
                {
                    picShot2.Height = pnlGamesRight.Width * 2;
                    picShot2.Width = pnlPic.Width;
                    picShot2.Left = 0;
                }
                else
                {
                    picShot2.Height = pnlPic.Height - 174;
                    picShot2.Width = picShot2.Height / 2;
                    picShot2.Left = (pnlPic.Width - picShot2.Width) / 2;
                }
                picShot2.Dock = DockStyle.None;
                pnlPicBot.Dock = DockStyle.None;
                // With docking off, the bottom panel must be placed by hand just under the
                // picture.
                pnlPicBot.Top = picShot2.Height;
            }
            else
            {
                //landscape image : width / height = 2
                picShot2.Width = pnlPic.Width;
                picShot2.Height = picShot2.Width;
                picShot2.Dock = DockStyle.Top;
                pnlPicBot.Dock = DockStyle.Bottom;
            }

        }
        void frmVPtools_MaximumSizeChanged(object sender, EventArgs e)
        {
            frmVPtools_ResizeEnd(sender, e);
        }

        /// <summary>
        /// Refreshes the play counter after endGame stores a session.
        /// </summary>
        void updateHud()
        {
            int nrec;
            nrec = clsDB.getOne("nrplays", "");
            lblNrPlays.Text = nrec.ToString();
        }

        /// <summary>
        /// Advances the launch progress bar one step per tick up to 100, then hides the bar and
        /// label and stops itself; endGame can also stop it early.
        /// </summary>
        void tmrLoading_Tick(object sender, EventArgs e)
        {
            if (pbLoading.Value < 100)
            {
                pbLoading.Value++;
            }
            else
            {
                tmrLoading.Enabled = false;
                pbLoading.Value = 0;
                pbLoading.Visible = false;
                lblLoading.Visible = false;
            }
        }

        /// <summary>
        /// The message fields are split before the base call: the high word of LParam carries the
        /// key, the low word the modifiers, and WParam the id given to RegisterHotKey.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int id = (int)m.LParam >> 16 & 0xFFFF;
            KeyModifier modifier = (KeyModifier)((int)m.LParam & 0xFFFF);
            int snapshotHotKeyId = m.WParam.ToInt32();

            base.WndProc(ref m);

            //printscreen for game window
            //S = Akey
            if ((m.Msg == 786) && (id == 0x53) && (snapshotHotKeyId == 0x01) && (modifier == KeyModifier.Alt))  //alt S
            {   //take screenshot


                // Alt+S matches only when the key, the modifier and id 1 all agree. The screenshot
                // is saved for RUNNING_GAME under VPTOOLSDIR.
                clsUtil.makeScreenShot(chkSSpartial.Checked, RUNNING_GAME, VPTOOLSDIR);

                if (PLAYSOUNDS) snd_warn5.Play();
                txtGameInfo.AppendText("\r\nScreenshot saved");

                //reselect current item
                int nridx = listGames.SelectedIndices[0];
                // Deselecting and reselecting the same item re-runs the selection handler, which
                // finds the new ss_ file and shows it.
                listGames.SelectedItems[0].Selected = false;
                listGames.Items[nridx].Selected = true;
                return;
            }

            // Any other message with this number, including the Alt+X hotkey, ends the running
            // game; ExitkeyPressed does nothing when no game is marked launched.
            if (m.Msg == 786)
            {
                ExitkeyPressed();
                return;
            }

            // Maximize and restore are caught here so the layout is redone for the new size; the
            // resize handler does not use its arguments, so null is passed.
            if (m.Msg == WM_SYSCOMMAND)
            {
                if ((m.WParam == new IntPtr(SC_MAXIMIZE)) || (m.WParam == new IntPtr(SC_RESTORE)))
                {   //redo form on max and restore 'safely' so 
                    frmVPtools_ResizeEnd(null, null);
                }
            }
        }

        /// <summary>
        /// Each game tab loads its data for the selected item's Tag, which is the table file name.
        /// The info tab reads the table file named in lblGameName, which the selection handler
        /// sets.
        /// </summary>
        private void tabControlGame_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listGames.SelectedItems.Count == 0)
                return;

            int nridx = listGames.SelectedIndices[0];

            if (tabControlGame.SelectedTab.Name == "tabGameScores")
            {
                clsDB.log2Dg(dgScoresGame, "scoresGame", listGames.Items[nridx].Tag.ToString());
            }

            if (tabControlGame.SelectedTab.Name == "tabSessions")
            {
                clsDB.log2Dg(dgScoresSessions, "sessionsGame", listGames.Items[nridx].Tag.ToString());
            }

            if (tabControlGame.SelectedTab.Name == "tabInfo")
            {
                clsSpy.getTableInfo(ref txtInfo, txtTablesDir.Text + "\\" + lblGameName.Text);
            }

            // Both the score and session headings take the item's display text, whichever tab was
            // chosen.
            lblGamenameScores.Text = lblGamenameSessions.Text = listGames.Items[nridx].Text;
        }



        void chkIcons_Click(object sender, EventArgs e)
        {

            showGames();
        }

        void cboColl_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkIcons_Click(sender, e);
        }



        /// <summary>
        /// Rebuilds listGames from the games query held in dgLog, keeping only files in the chosen
        /// collection when one is picked. Icon view keys each item's image by the first ten
        /// characters of the file name. Details view adds plays, file, size and created columns and
        /// a fresh column sorter. The sorter is removed first so that items go in in query order.
        /// </summary>
        public void showGames()
        {
            // Clear also removes the columns, so details view re-adds them below.
            listGames.Clear();
            pbLoading.Value = 0;
            ListViewItem nItem;
            int count = 0;
            listGames.ListViewItemSorter = null;

            List<string> tFilenames = null;
            string lCollAlias = null;
            // Only entries after the first apply a filter. The alias is the text before the first
            // parenthesis, so "Classics (12)" gives "Classics".
            if (cboColl.SelectedIndex > 0)
            {
                lCollAlias = cboColl.Text.Split('(')[0].Trim();
                tFilenames = clsDB.getRows("coll", lCollAlias);
            }

            // dgLog is the data source below; the debug label may have filled it with the log.
            clsDB.log2Dg(dgLog, "games", "");

            try
            {

                if (Properties.Settings.Default.ShowIcons)
                {
                    listGames.LargeImageList = imageList1;
                    listGames.View = View.LargeIcon;

                    // Images are loaded from disk once; later rebuilds reuse the filled image
                    // list.
                    if (imageList1.Images.Count == 0)
                        searchImages();

                    // dgLog holds the games query. Cells 0-5 are read in that query's column
                    // order, and cell 2 is the file name used as the item key.
                    foreach (DataGridViewRow dr in dgLog.Rows)
                    {
                        // The filter looks the file name (cell 2) up in the collection's files; as
                        // in details view, a null tFilenames (getRows failed) filters nothing.
                        if (tFilenames == null || tFilenames.IndexOf(dr.Cells[2].Value.ToString()) != -1)
                        {
                            // The bar wraps to zero at its maximum, so it keeps moving however
                            // many games there are.
                            if (pbLoading.Value == pbLoading.Maximum)
                                pbLoading.Value = 0;
                            else
                                pbLoading.Value++;

                            nItem = listGames.Items.Add(dr.Cells[1].Value.ToString());
                            nItem.ImageKey = getMatchingImage(dr.Cells[2].Value.ToString());
                            nItem.ToolTipText = dr.Cells[4].Value.ToString();
                            nItem.Tag = dr.Cells[2].Value.ToString();
                            // This test uses a post-increment, so the list refreshes on the 1st,
                            // 41st, 81st item added and draws while it fills.
                            if (count++ % 40 == 0)
                            {
                                listGames.EnsureVisible(listGames.Items.Count - 1);
                                listGames.Refresh();
                            }
                        }
                    }
                }
                else
                {
                    listGames.LargeImageList = null;
                    if (listGames.Columns.Count == 0)
                        listGames.Columns.AddRange(new ColumnHeader[] { colName, colPlays, colFile, colSize, colCreated });

                    listGames.View = View.Details;   //show info .. keep
                    foreach (DataGridViewRow dr in dgLog.Rows)
                    {
                        if (tFilenames == null || tFilenames.IndexOf(dr.Cells[2].Value.ToString()) != -1)
                        {
                            try
                            {
                                if (pbLoading.Value == pbLoading.Maximum)
                                    pbLoading.Value = 0;
                                else
                                    pbLoading.Value++;

                                nItem = listGames.Items.Add(dr.Cells[1].Value.ToString());
                                nItem.SubItems.Add(dr.Cells[3].Value.ToString());
                                nItem.SubItems.Add(dr.Cells[2].Value.ToString());
                                // An empty plays cell is shown as 0.
                                if (dr.Cells[5].Value.ToString() == "")
                                    nItem.SubItems.Add("0");
                                else
                                    nItem.SubItems.Add(dr.Cells[5].Value.ToString());
                                nItem.SubItems.Add(dr.Cells[4].Value.ToString());
                                nItem.ToolTipText = dr.Cells[0].Value.ToString();          //DESCRIPTION;
                                nItem.Tag = dr.Cells[2].Value.ToString();                  //the game filename .. key that we need for the DB operations

                            }
                            catch (Exception)
                            {
                                // A row that fails is skipped with a status message instead of
                                // ending the whole list.
                                lblMsg.Text = "Error adding item";
                            }
                            // This test increments first, so refreshes come on the 40th, 80th
                            // item, one item later than in icon view.
                            if (((count = count + 1) % 40) == 0)
                            {
                                listGames.EnsureVisible(listGames.Items.Count - 1);
                                listGames.Refresh();
                            }
                        }
                    }

                    //% columnheadermouseclicked - initialize to support sorting
                    lvwColumnSorter = new ListViewColumnSorter();
                    listGames.ListViewItemSorter = lvwColumnSorter;
                    //end lvwColumnSorter

                }

                // lblNrGames is the count that demo mode, tmrCheck and butRand parse as the upper
                // bound for their random picks.
                lblNrGames.Text = listGames.Items.Count.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error generating list : " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }






        /// <summary>
        /// Loads all games into dgLog and the GAMES cache, fills the table and collection lists,
        /// and copies the collections into the start combo. It then selects the saved start
        /// collection, builds the list, and selects a random item so the details panel has content.
        /// </summary>
        public void searchGamesNew()
        {


            // The games tab is selected first so the progress bar and list are visible during the
            // rebuild.
            tabControl1.SelectTab(0);//games tab
            lblLoading.Text = "Searching games, please wait...";

            pbLoading.Visible = true;
            Refresh();

            //get all games from DB !
            clsDB.log2Dg(dgLog, "games", "");



            //cache all DBs except scores
            GAMES.Clear();
            clsDB.getGames(ref GAMES);



            clsDB.games2List(listTables, "");
            clsDB.coll2List(listColl, cboColl);                 //add + select collections for games tab
            // The items are copied into an array first because a ComboBox item collection cannot
            // be handed straight to AddRange on another combo.
            string[] items = new string[cboColl.Items.Count];
            cboColl.Items.CopyTo(items, 0);                     //2nd combo for collections .. clone
            cboCollStart.Items.Clear();
            cboCollStart.Items.AddRange(items);                 //


            // IndexOf gives -1 when the saved name is not in the combo, which leaves no selection,
            // and showGames treats that as no filter. A changed index also fires the combo
            // handler, so the list may already be built before the explicit call below.
            cboColl.SelectedIndex = cboColl.Items.IndexOf(Properties.Settings.Default.CollStart);



            showGames();                                    //filter to show & select subset or collection ect



            if (listGames.Items.Count > 0)
            {
                // Selecting an item triggers the selection handler, which fills the info panel and
                // the picture.
                var rnd = new Random();
                int sel = rnd.Next(listGames.Items.Count);

                listGames.Items[sel].Selected = true;
                listGames.Items[sel].EnsureVisible();
            }

            pbLoading.Hide();
            lblLoading.Text = "Starting game..";
            lblLoading.Visible = false;
            pbLoading.Value = 0;

            Refresh();
        }

        /// <summary>
        /// Each image is keyed by the first ten characters of its .png name, or by the whole name
        /// with its extension when shorter. So "game.png" keeps the key "game.png", which is the
        /// fallback key in getMatchingImage.
        /// </summary>
        public void searchImages()
        {
            //add images for the list
            DirectoryInfo dirfiles = new DirectoryInfo(VPTOOLSDIR + "\\themes\\" + Properties.Settings.Default.ThemeDir + "\\img");
            clsUtil.logMsg("Searching images in " + dirfiles.FullName, "IMG01");

            FileInfo[] fltables = dirfiles.GetFiles("*.png");

            imageList1.Images.Clear();
            foreach (FileInfo file in fltables)
            {
                if (file.Name.Length < 10)
                {
                    imageList1.Images.Add(file.Name, Image.FromFile(file.FullName));
                }
                else
                {
                    imageList1.Images.Add(file.Name.Substring(0, 10), Image.FromFile(file.FullName));
                }
            }
        }

        /// <summary>
        /// Scans the folder for new tables before rebuilding, unlike startup, which scans only when
        /// the database is empty.
        /// </summary>
        void but_Reload(object sender, EventArgs e)
        {
            checkDBandInit();
            searchGamesNew();
            tabControl1.TabPages[0].Show();
            tabControl1.TabPages[0].Select();

            //NEW ! this forces the correct draw on screen by reacting to the ARGH ENDRESIZE
            Timer sizeTimer = new Timer();
            sizeTimer.Tick += sizeTimer_Tick;
            sizeTimer.Interval = 1000;
            sizeTimer.Enabled = true;
        }

        /// <summary>
        /// Matches on the same ten-character prefix that searchImages used, so "MyTable_Deluxe.vpx"
        /// looks up "MyTable_De". Names shorter than ten characters, or with no matching image,
        /// fall back to "game.png".
        /// </summary>
        string getMatchingImage(string filename)
        {
            if (filename.Length < 10) return "game.png";
            int idx = imageList1.Images.Keys.IndexOf(filename.Substring(0, 10));
            if (idx >= 0) return imageList1.Images.Keys[idx];
            return "game.png";
        }

        /// <summary>
        /// Adds every .vpx file in the tables folder to the database. clsDB.addGame reports whether
        /// the row was new, so repeat scans count only fresh tables. Any error, such as a missing
        /// folder, is logged and shown without stopping startup.
        /// </summary>
        public void checkDBandInit()
        {
            int addCount = 0;    //number of records added to the DB
            try
            {
                DirectoryInfo dirfiles = new DirectoryInfo(txtTablesDir.Text);
                FileInfo[] fltables = dirfiles.GetFiles("*.vpx");

                // Sizes are updated for the whole file list before the add loop runs.
                clsDB.updateSize(ref fltables);


                pbLoading.Value = 0;
                foreach (FileInfo file in fltables)
                {
                    if (pbLoading.Value == pbLoading.Maximum)
                        pbLoading.Value = 0;
                    else
                        pbLoading.Value++;
                    // The key is the first ten characters of the name. The size is passed in whole
                    // megabytes by integer division, so 52,428,800 bytes gives 50.
                    string slabel = file.Name; if (file.Name.Length > 10) slabel = file.Name.Substring(0, 10);
                    if (clsDB.addGame(slabel, file.Name, file.Length / 1024 / 1024))
                    {     //take only 1st 10 chars of title for key plus the filename
                        addCount++;
                        clsUtil.logMsg("added game " + file.Name, "iGAMadd");
                    }
                }
                clsUtil.logMsg("Added " + addCount.ToString() + " games to DB", "iGAM");
                if (addCount > 0)
                {
                    lblMsg.Text = "Added " + addCount.ToString() + " games to DB";
                }

                pbLoading.Hide();
                lblLoading.Text = "Starting game..";
                lblLoading.Visible = false;
                pbLoading.Value = 0;

                Refresh();
            }
            catch (Exception e)
            {
                clsUtil.logMsg(e.Message, "eGAM");
                lblMsg.Text = "Add Game error : " + e.Message;
            }
        }

        /// <summary>
        /// Shows memory in MB and processor time cut to its first 8 characters, so TimeSpan text
        /// 00:01:23.4560000 becomes 00:01:23. Refresh is needed because Process caches these
        /// values.
        /// </summary>
        void ProcessInfo()
        {
            if (VPprocess.StartInfo.FileName == "") return;
            VPprocess.Refresh();
            if (VPprocess.HasExited)
            {
                lblMsg.Text = " - NOT Running: ";
            }
            else
                lblMsg.Text = string.Format(" VP Running:  Mem : {0} Mb Time : {1}", VPprocess.WorkingSet64 / 1024 / 1024, VPprocess.TotalProcessorTime.ToString().Substring(0, 8));
        }

        /// <summary>
        /// Reads buffered joystick updates once per tick. A single press of the left or right
        /// button steps the selection by one with wrap-around, and the start button launches. A
        /// tick with no updates while a direction is held counts as still held, and auto-repeat
        /// runs from there.
        /// </summary>
        public void tmrJoy_Tick(object sender, EventArgs e)
        {
            if (joystick == null) return;

            /*
             * this will not work for some joysticks as the button offset will vary ...
             * use joypad control panel to find
             * */

            JoystickUpdate[] bufferedData;


            try
            {
                // Polling and reading the buffer drains it even when the updates are then ignored,
                // so presses made while another window had focus are not replayed later.
                joystick.Poll();
                bufferedData = joystick.GetBufferedData();
            }
            catch (Exception ex)
            {   //full buffer or someting
                lblMsg.Text = ex.Message;
                return;
            }


            if (!clsUtil.ApplicationIsActivated())
            {
                bufferedData = null;
                return;
            }

            // While a game is launched, or the list is empty, the buffer is still drained, but the
            // list is not navigated.
            if (chkLaunched.Checked || listGames.Items.Count == 0)
            {
                return;
            }

            int nrcurrent;  //current selected

            // With nothing selected, moves count from the first item.
            if (listGames.SelectedIndices.Count > 0)
            {
                nrcurrent = listGames.SelectedIndices[0];
            }
            else
            {
                nrcurrent = 0;
            }

            if (bufferedData.Length == 0)
            {   //nothing changed

                // Trace for a held left button: the first three empty ticks only raise the count
                // to 3. The fourth makes it 4 and steps 1 + 4/4 = 2 items, rising to 6 items per
                // tick at a count of 21; after that the hold state resets and repeat stops. Moving
                // past the start wraps to the last item.
                if (LEFT_DOWN)
                {
                    if (LEFT_DOWN_COUNT++ > 2)
                    {
                        nrcurrent -= ((1 + (LEFT_DOWN_COUNT / 4)));
                        if (nrcurrent < 0)
                        {
                            nrcurrent = listGames.Items.Count - 1;
                        }
                        listGames.Items[nrcurrent].Selected = true;
                        if (PLAYSOUNDS) snd_button.Play();
                        listGames.EnsureVisible(nrcurrent);
                        if (LEFT_DOWN_COUNT > 20) { LEFT_DOWN_COUNT = 0; LEFT_DOWN = false; };
                    }
                }

                // Uses the same acceleration as the left side. Moving past the end wraps to the
                // first item, not by the overshoot.
                if (RIGHT_DOWN)
                {
                    if (RIGHT_DOWN_COUNT++ > 2)
                    {
                        nrcurrent += ((1 + (RIGHT_DOWN_COUNT / 4)));
                        if (nrcurrent >= listGames.Items.Count)
                        {
                            nrcurrent = 0;
                        }
                        if (PLAYSOUNDS) snd_button.Play();
                        listGames.Items[nrcurrent].Selected = true;
                        listGames.EnsureVisible(nrcurrent);

                        if (RIGHT_DOWN_COUNT > 20) { RIGHT_DOWN_COUNT = 0; RIGHT_DOWN = false; }; //we need to go to false is not down
                    }
                }

                return;
            }

            foreach (var state in bufferedData)
            {
                // With the filter box checked, an update whose offset name does not start with B
                // ends the whole tick and drops any later updates in this buffer.
                if (chkFilter.Checked) if (state.Offset.ToString().Substring(0, 1) != "B") return;
                txtJoy.AppendText(state.ToString() + " raw : " + state.RawOffset.ToString() + "\r\n");

                // Any value other than 128 clears both hold flags and counters, so a release ends
                // auto-repeat; only updates with value 128 move or launch.
                if (state.Value != 128)
                {
                    LEFT_DOWN = false; RIGHT_DOWN = false; LEFT_DOWN_COUNT = 0; RIGHT_DOWN_COUNT = 0;
                    continue;
                }

                // A single press moves one item and sets the hold flag; further movement then
                // comes from the empty-buffer branch above.
                if (state.RawOffset == LEFT_BUTTON)
                {
                    LEFT_DOWN = true;
                    nrcurrent--;
                    if (nrcurrent < 0)
                        nrcurrent = listGames.Items.Count - 1;
                    listGames.Items[nrcurrent].Selected = true;
                    if (PLAYSOUNDS) snd_button.Play();
                    listGames.EnsureVisible(nrcurrent);
                }
                else if (state.RawOffset == RIGHT_BUTTON)
                {
                    RIGHT_DOWN = true;
                    nrcurrent++;
                    if (nrcurrent >= listGames.Items.Count)
                        nrcurrent = 0;
                    if (PLAYSOUNDS) snd_button.Play();
                    listGames.Items[nrcurrent].Selected = true;
                    listGames.EnsureVisible(nrcurrent);
                }
                else if (state.RawOffset == START_BUTTON)
                {   //start is start : launch game
                    clsUtil.logMsg("Button Start :" + state.RawOffset.ToString(), "iJOYstart");
                    clsUtil.logMsg("Selected : " + listGames.Items[nrcurrent].Text, "iJOYsel");
                    // The launch is refused while a game is already marked launched, and the rest
                    // of the buffer is dropped.
                    if (!chkLaunched.Checked) butLaunch_Click(sender, e);
                    bufferedData = null;
                    return;
                }



            }

            txtJoy.AppendText("    ====================\r\n");

        }

        /// <summary>
        /// Finds the item whose Tag equals the given file name and launches it through the launch
        /// button's path, so the launch tab must be showing for it to start.
        /// </summary>
        public override void LaunchUsingFilename(string pName)
        {
            foreach (ListViewItem item in listGames.Items)
            {
                if (item.Tag.ToString() == pName)
                {
                    item.Selected = true;
                    butLaunch_Click(null, null);
                    return;
                }
            }
            MessageBox.Show("Failes launching " + pName);
        }

        /// <summary>
        /// Closes any open scores window, then fills the info text with size, creation date,
        /// session stats and high score, and loads the screenshot or icon for the table. In details
        /// view e.Item is used as given, which also covers items being deselected; icon view reads
        /// the first selected item.
        /// </summary>
        void listGames_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (fScores != null)
            {
                fScores.Close();
            }

            ListViewItem nItem = null;
            if (listGames.View == View.Details)
            {
                if (e.Item == null) return;
                nItem = e.Item;
            }
            else
            {
                if (listGames.SelectedItems.Count == 0) return;
                nItem = ((ListView)sender).SelectedItems[0];
            }

            if (chkLaunched.Checked) txtGameInfo.AppendText("\r\n\r\n  >>>>>>> VP still active? <<<<<<<<");

            butLaunch.Enabled = true;
            FileInfo fiTable = null;

            try
            {

                fiTable = new FileInfo(txtTablesDir.Text + "\\" + nItem.Tag.ToString());
                string si = "";
                // Sizes are whole KB in the nfi format, so 1,234,567 bytes gives 1205, shown as
                // "1.205".
                string l = "File Size : " + (fiTable.Length / 1024).ToString("N", nfi) + " KB.\tFile created : " + fiTable.CreationTime.ToString();
                var result = clsDB.getRow("gamestats", fiTable.Name);
                if (result != null) { si = "\r\nNr. Sessions : " + result[0] + " \r\nLast game on " + result[1]; }
                result = clsDB.getRow("gamescores", fiTable.Name);
                // The high score line appears only when the first field is non-empty; the score is
                // parsed as a long and grouped the same way.
                if (result[0] != "") si = si + "\r\n\r\nHighscore : Player " + result[0] + " - score : " + long.Parse(result[1]).ToString("N", nfi) + " on " + result[2];
                txtGameInfo.Text = l + "\r\n" + si;
            }

            catch (Exception ex)
            {
                clsUtil.logMsg("selchanged error : " + ex.Message, "eSel");
                txtGameInfo.Text = ex.Message;
                // fiTable is still null if the exception came from building it, for example from a
                // bad path; the lines after the catch need it.
                if (fiTable == null || !fiTable.Exists) butLaunch.Enabled = false;
                if (fiTable == null) return;
            }

            // Looks for a saved screenshot named after the table, so "Table.vpx" gives
            // "\shots\ss_Table.jpg". If there is none, it shows the item's icon, or the theme's
            // game.png when the item has no image key, as in details view.
            string shotname = "\\shots\\ss_" + fiTable.Name.Replace(".vpx", ".jpg");
            if (System.IO.File.Exists(VPTOOLSDIR + shotname))
            {
                picShot2.ImageLocation = (VPTOOLSDIR + shotname).Replace('\\', Path.DirectorySeparatorChar);
            }
            else
            {
                if (nItem.ImageKey == "")
                {
                    picShot2.Image = Image.FromFile((VPTOOLSDIR + "\\themes\\" + Properties.Settings.Default.ThemeDir + "\\img\\game.png").Replace('\\', Path.DirectorySeparatorChar));
                }
                else
                {
                    picShot2.Image = imageList1.Images[nItem.ImageKey];
                }
            }

            // lblGameName feeds the info tab's table path. The picture tab is selected so the new
            // image is in view.
            lblGameName.Text = fiTable.Name;

            tabControlGame.SelectTab("tabPic");

        }

        /// <summary>
        /// A double-click launches only when no game is marked launched. Reading SelectedItems[0]
        /// throws when nothing is selected; that exception is logged and nothing launches.
        /// </summary>
        private void listGames_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (chkLaunched.Checked)
            {
                txtGameInfo.AppendText("\r\n\r\n  >>>>>>> Quit game 1st <<<<<<<<");
                return;
            }

            try
            {
                ListViewItem nItem = ((ListView)sender).SelectedItems[0];
                butLaunch_Click(sender, e);
            }
            catch (Exception ex)
            {
                clsUtil.logMsg(ex.Message, "eLGact");
            }
        }

        private void listGames_ColumnClick(object sender, ColumnClickEventArgs e)
        {

            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listGames.Sort();

        }




        /// <summary>
        /// Hides the progress bar whenever the window gains focus again.
        /// </summary>
        void frmVPtools_Activated(object sender, EventArgs e)
        {
            pbLoading.Visible = false;
            clsUtil.logMsg("Activated : ", "iACT");
        }

        /// <summary>
        /// Drives both game-end detection and demo mode from one counter. The Exited handler only
        /// clears VPRUNNING, so endGame runs here on the UI thread.
        /// </summary>
        void tmrCheck_Tick(object sender, EventArgs e)
        {
            //first check if VP is still running 'after all this time'
            RUNCOUNTER++;

            // On every 10th tick, a launched game whose process has exited is ended; one still
            // running has its memory and CPU time shown.
            if (RUNCOUNTER % 10 == 0)
                if (chkLaunched.Checked)  //game launched
                {
                    if (!VPRUNNING)
                    {
                        endGame();
                        return;
                    }
                    else
                    {
                        ProcessInfo();
                    }
                }


            // In demo mode, every 20th waiting tick with nothing running launches the selected
            // item. When RUNCOUNTER reaches a multiple of 100 with a game running, that game is
            // killed and a random item is selected for the next launch. The timeout follows
            // RUNCOUNTER, not launch time, so a game can run fewer than 100 ticks.
            if (DEMO_RUNNING)
            {
                RUNWAITCOUNTER++;
                if ((!VPRUNNING) && RUNWAITCOUNTER % 20 == 0)
                {   //wait between games while waiting for the mess to clear ... KISS
                    butLaunch_Click(sender, e);
                }
                if (RUNCOUNTER % 100 == 0 && VPRUNNING)
                {   //timeout
                    killVP();
                    endGame();
                    var rnd = new Random();
                    int sel = rnd.Next(int.Parse(lblNrGames.Text));

                    listGames.Items[sel].Selected = true;
                    RUNWAITCOUNTER = 0;
                }

            }
        }


        /// <summary>
        /// Starts the selected table in the player with -Play or -Edit, or in the external program
        /// with the path alone. On success it marks the game launched, hides the button, pauses
        /// joystick polling and logs the session start. Nothing happens unless the launch tab is
        /// showing and the button is enabled.
        /// </summary>
        internal void butLaunch_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name != "tabLaunch") return;

            if (!(butLaunch.Enabled)) return;

            // Fewer than 15 characters cannot hold a folder plus "\VPinballX.exe", which is 14
            // characters, so an empty folder box gives a 14-character path and is refused.
            if (this.VPEXE == null || this.VPEXE.Length < 15)
            {   //get path from settings ?
                this.txtVPdir.Text = Properties.Settings.Default.VPpath;
                VPEXE = txtVPdir.Text + "\\VPinballX.exe";
                if (this.VPEXE == null || this.VPEXE.Length < 15)
                {
                    MessageBox.Show("Path to VP not set - check settings", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            if (listGames.SelectedItems.Count == 0)
            {   //nothing selected
                lblMsg.Text = "No game selected";
                return;
            }

            tmrLoading.Enabled = true;
            pbLoading.Visible = true;
            lblLoading.Visible = true;
            Refresh();

            // Any earlier player instance is closed first; the external-program path skips this.
            if (!chkExternal.Checked)
                killVP();

            VPprocess = new Process();

            try
            {
                ProcessStartInfo winfo = new ProcessStartInfo();
                winfo.UseShellExecute = false;

                if (!chkExternal.Checked)
                {
                    winfo.FileName = this.VPEXE;
                    if (!chkEdit.Checked)
                    {
                        // Tag holds the table's file name.
                        winfo.Arguments = "-minimized -Play " + '"' + txtTablesDir.Text + "\\" + listGames.SelectedItems[0].Tag?.ToString() + '"';
                    }
                    else
                    {
                        winfo.Arguments = "-Edit " + '"' + txtTablesDir.Text + "\\" + listGames.SelectedItems[0].Tag?.ToString() + '"';
                    }
                    clsUtil.logMsg("starting VPX : " + winfo.FileName + " " + winfo.Arguments, "iLCH");
                }
                else
                {
                    //external changed
                    winfo.FileName = txtExternal.Text.ToLower();
                    winfo.Arguments = '"' + txtTablesDir.Text + "\\" + listGames.SelectedItems[0].Tag?.ToString() + '"';
                    clsUtil.logMsg("starting EXT : " + winfo.FileName + " " + winfo.Arguments, "iLCH");
                }
                VPprocess.StartInfo = winfo;

                // The handler is attached before Start, and EnableRaisingEvents is turned on
                // after, so Exited can fire once the process ends.
                VPprocess.Exited += VPprocess_Exited;
                VPprocess.Start();
                VPprocess.EnableRaisingEvents = true;

                chkLaunched.Checked = true;
                VPRUNNING = true;
                lblEndGame.Visible = true;
                butLaunch.Visible = false;
                // Joystick polling stops during play so that buttons pressed in the game do not
                // move the list; endGame turns it back on for normal games.
                tmrJoy.Enabled = false;
                Refresh();

                // The file name is stored as the session key, and clsDB.logGame returns the start
                // value that endGame passes back.
                RUNNING_GAME = listGames.SelectedItems[0].Tag.ToString();
                SESS_START = clsDB.logGame(RUNNING_GAME);
            }
            catch (Exception ex)
            {
                // A failed start leaves chkLaunched and VPRUNNING unchanged, because they are set
                // only after Start returns.
                VPprocess = null;
                lblMsg.Text = "Launch : " + ex.Message;

                clsUtil.logMsg("Launch : " + ex.Message, "eLCH");
            }
        }

        /// <summary>
        /// Resets the launch controls first, for normal and demo games alike. In demo mode it stops
        /// there, so nothing is written to the database, no sound plays and the joystick timer
        /// stays off.
        /// </summary>
        internal void endGame()
        {
            try
            {
                VPRUNNING = false;

                chkLaunched.Checked = false;
                chkEdit.Checked = false;
                butLaunch.Visible = true;
                pbLoading.Visible = false;
                lblLoading.Visible = false;
                lblEndGame.Visible = false;
                tmrLoading.Enabled = false;
                pbLoading.Value = 0;

                if (DEMO_RUNNING) return;

                // Closes the session with the start value from the launch and the four player
                // names, then clears the running key.
                clsDB.endGame(RUNNING_GAME, SESS_START, txtPL1.Text, txtPL2.Text, txtPL3.Text, txtPL4.Text);
                clsUtil.logMsg("endGame : + Game " + RUNNING_GAME + " ended", "iHKend");
                RUNNING_GAME = "";
                updateHud();

                if (PLAYSOUNDS) snd_over.Play();
                tmrJoy.Enabled = true;

                // When the box is checked, this opens the scores window for the still-selected
                // table.
                if (chkScores.Checked)
                    butScores_Click(null, null);

                lblMsg.Text = "";
            }
            catch (Exception ex)
            {
                clsUtil.logMsg("Endgame error : " + ex.Message, "???");
            }
        }



        /// <summary>
        /// Bound to the exit hotkey through WndProc. It ends the game only when one is marked
        /// launched, by killing the player and then storing the session.
        /// </summary>
        public void ExitkeyPressed()
        {
            if (chkLaunched.Checked)
            {
                clsUtil.logMsg("HotKey", "iHK");

                try
                {
                    killVP();
                    endGame();
                }
                catch (Exception ex)
                {
                    clsUtil.logMsg("HotKey : " + ex.Message, "eHK");
                    Console.WriteLine("Hotkey ex : " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Closes the first running process found under each of the two names; the names omit .exe,
        /// as GetProcessesByName expects. Errors reach only the status line and the log.
        /// </summary>
        internal void killVP()
        {
            try
            {
                Process[] prs = Process.GetProcessesByName("VPinballx");
                if (prs.Length != 0)
                {
                    prs[0].Kill();
                    clsUtil.logMsg("Launch : VP killed", "iLCHend");
                }

                prs = Process.GetProcessesByName("B2SBackglassServerEXE");
                if (prs.Length != 0)
                {
                    prs[0].Kill();
                }

            }
            catch (Exception ex)
            {
                lblMsg.Text = "Launch 1 :" + ex.Message;
                clsUtil.logMsg(ex.Message, "eKILL");
            }
        }

        /// <summary>
        /// Process raises this on a thread-pool thread because no SynchronizingObject is set. So it
        /// only clears VPRUNNING and leaves UI work to tmrCheck; the one UI update, in the catch,
        /// goes through BeginInvoke.
        /// </summary>
        private void VPprocess_Exited(object sender, EventArgs e)
        {
            VPRUNNING = false;

            clsDB.logMsg("VPprocess_Exited " + string.Format(" - Elapsed seconds: {0}", Math.Round((VPprocess.ExitTime - VPprocess.StartTime).TotalSeconds)), "iEXIT");

            // This poll after exit empties button presses made during play, so they are not read
            // as list moves when polling resumes.
            if (joystick == null) return;
            //empty buffer

            try
            {
                joystick.Poll();
                JoystickUpdate[] bufferedData = joystick.GetBufferedData();
            }
            catch (Exception ex)
            {
                BeginInvoke((MethodInvoker)(() => lblMsg.Text = ex.Message));
                return;
            }
        }

        void butOpenDir_Click(object sender, EventArgs e)
        {
            // Process.Start with a folder path opens the folder in the shell.
            if (txtTablesDir.Text == "") return;
            Process.Start(txtTablesDir.Text);
        }

        /// <summary>
        /// Picking the player folder also sets the tables folder to its tables subfolder.
        /// </summary>
        void butVPdir_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = txtVPdir.Text;

                if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    txtVPdir.Text = fbd.SelectedPath;
                    txtTablesDir.Text = fbd.SelectedPath + "\\tables";
                }
            }
        }

        void butDir_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = txtTablesDir.Text;

                if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    txtTablesDir.Text = fbd.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Applies the saved settings to the form. The three button lookups run in order inside one
        /// try, so an unknown combo text keeps the earlier lookups and leaves the later ones at
        /// their previous values.
        /// </summary>
        void doSettings() //apply the form param settings
        {
            try
            {
                LEFT_BUTTON = butts[cboLB.Text];
                RIGHT_BUTTON = butts[cboRB.Text];
                START_BUTTON = butts[cboSB.Text];
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "doSettings"); clsUtil.logMsg("Error", "eSETTbutt"); }

            // TopMost is turned off while the window state changes, then set from the saved
            // setting.
            TopMost = false;

            if (Properties.Settings.Default.Maximized)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }

            TopMost = Properties.Settings.Default.AlwaysOnTop;

            PLAYSOUNDS = Properties.Settings.Default.PlaySounds;
            // The path boxes are reloaded from the saved settings, so after a save any path of
            // five characters or fewer reverts to the stored one.
            txtTablesDir.Text = Properties.Settings.Default.TablesDir;
            txtVPdir.Text = Properties.Settings.Default.VPpath;
            clsUtil.logMsg("Settings Applied", "iSETT");
            clsUtil.logMsg("Buttons (LRS)", LEFT_BUTTON.ToString() + "," + RIGHT_BUTTON.ToString() + "," + START_BUTTON.ToString());
        }

        /// <summary>
        /// Paths of five characters or fewer are not stored, so an empty box cannot clear a saved
        /// path.
        /// </summary>
        private void butSaveSettings_Click(object sender, EventArgs e)
        {
            //other settings controls events are trapped and saved .. only thos controls that should be restart enabled
            //are saved manually

            if (txtTablesDir.Text.Length > 5)
                Properties.Settings.Default.TablesDir = txtTablesDir.Text;

            if (txtVPdir.Text.Length > 5)
                Properties.Settings.Default.VPpath = txtVPdir.Text;

            Properties.Settings.Default.Maximized = chkMax.Checked;
            Properties.Settings.Default.PlaySounds = chkSounds.Checked;
            Properties.Settings.Default.AlwaysOnTop = chkTop.Checked;

            Properties.Settings.Default.RightButton = cboRB.Text;
            Properties.Settings.Default.LeftButton = cboLB.Text;
            Properties.Settings.Default.StartButton = cboSB.Text;

            Properties.Settings.Default.Save();

            clsUtil.logMsg("Settings Saved", "ibSS");
            // Re-applies the settings at once, so button mappings and window options take effect
            // without a restart.
            doSettings();
            MessageBox.Show("OK, settings saved");

        }

        /// <summary>
        /// The scores window receives the table's file name and the current player names; the next
        /// selection change closes it.
        /// </summary>
        private void butScores_Click(object sender, EventArgs e)
        {
            if (listGames.SelectedItems.Count == 0) return;
            fScores = new frmScores();
            fScores.Show();
            fScores.prepare(listGames.SelectedItems[0].Tag.ToString(), txtPL1.Text, txtPL2.Text, txtPL3.Text, txtPL4.Text);
        }

        /// <summary>
        /// Copies the chosen name into the matching player text box; the blank first entry clears
        /// that player.
        /// </summary>
        void cboPL1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Name == "cboPL1") { txtPL1.Text = ((ComboBox)sender).Text; return; };
            if (((ComboBox)sender).Name == "cboPL2") { txtPL2.Text = ((ComboBox)sender).Text; return; };
            if (((ComboBox)sender).Name == "cboPL3") { txtPL3.Text = ((ComboBox)sender).Text; return; };
            if (((ComboBox)sender).Name == "cboPL4") { txtPL4.Text = ((ComboBox)sender).Text; return; };
        }

        /// <summary>
        /// Toggles demo mode, but only when games are listed and none is running. Starting it picks
        /// a random item, and tmrCheck then launches it within 20 of its ticks. The index is drawn
        /// below the count shown in lblNrGames.
        /// </summary>
        private void butDemo_Click(object sender, EventArgs e)
        {
            if (listGames.Items.Count < 1) return;

            if (VPRUNNING) return;

            DEMO_RUNNING = !DEMO_RUNNING;

            if (DEMO_RUNNING)
            {
                butDemo.Text = "stop";
                var rnd = new Random();
                int sel = rnd.Next(int.Parse(lblNrGames.Text));

                listGames.Items[sel].Selected = true;
            }
            else
            {
                butDemo.Text = "Demo";
                // endGame leaves the joystick timer off for demo games.
                tmrJoy.Enabled = true;
            }

        }

        /// <summary>
        /// Selects a random listed game and launches it at once, using the count in lblNrGames as
        /// the exclusive upper bound.
        /// </summary>
        private void butRand_Click(object sender, EventArgs e)
        {
            if (listGames.Items.Count < 1) return;

            if (VPRUNNING) return;

            var rnd = new Random();
            int sel = rnd.Next(int.Parse(lblNrGames.Text));

            listGames.Items[sel].Selected = true;

            butLaunch_Click(sender, e);


        }

    }
}
