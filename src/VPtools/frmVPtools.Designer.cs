namespace VPtools
{
    partial class frmVPtools
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Timer tmrPM;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVPtools));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tmrPM = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkDOT = new System.Windows.Forms.CheckBox();
            this.butGSfreeplay = new System.Windows.Forms.Button();
            this.butUncheck = new System.Windows.Forms.Button();
            this.chkJIT = new System.Windows.Forms.CheckBox();
            this.chkWPC = new System.Windows.Forms.CheckBox();
            this.butDir = new System.Windows.Forms.Button();
            this.butSearch = new System.Windows.Forms.Button();
            this.butSpy = new System.Windows.Forms.Button();
            this.butOpenDir = new System.Windows.Forms.Button();
            this.picNerd = new System.Windows.Forms.PictureBox();
            this.butSaveSettings = new System.Windows.Forms.Button();
            this.chkEdit = new System.Windows.Forms.CheckBox();
            this.butDemo = new System.Windows.Forms.Button();
            this.butReload = new System.Windows.Forms.Button();
            this.picCow = new System.Windows.Forms.PictureBox();
            this.txtVPdir = new System.Windows.Forms.TextBox();
            this.butNewColl = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabLaunch = new System.Windows.Forms.TabPage();
            this.pnlGames = new System.Windows.Forms.Panel();
            this.listGames = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colPlays = new System.Windows.Forms.ColumnHeader();
            this.colFile = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colCreated = new System.Windows.Forms.ColumnHeader();
            this.pnlGamesRight = new System.Windows.Forms.Panel();
            this.tabControlGame = new System.Windows.Forms.TabControl();
            this.tabPic = new System.Windows.Forms.TabPage();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.pnlPicBot = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblGameName = new System.Windows.Forms.Label();
            this.txtGameInfo = new System.Windows.Forms.TextBox();
            this.chkLaunched = new System.Windows.Forms.CheckBox();
            this.picShot2 = new System.Windows.Forms.PictureBox();
            this.tabGameScores = new System.Windows.Forms.TabPage();
            this.lblGamenameScores = new System.Windows.Forms.Label();
            this.dgScoresGame = new System.Windows.Forms.DataGridView();
            this.tabSessions = new System.Windows.Forms.TabPage();
            this.lblGamenameSessions = new System.Windows.Forms.Label();
            this.dgScoresSessions = new System.Windows.Forms.DataGridView();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.cboPL4 = new System.Windows.Forms.ComboBox();
            this.cboPL3 = new System.Windows.Forms.ComboBox();
            this.cboPL2 = new System.Windows.Forms.ComboBox();
            this.cboPL1 = new System.Windows.Forms.ComboBox();
            this.lblEndGame = new System.Windows.Forms.Label();
            this.butScores = new System.Windows.Forms.Button();
            this.lblLoading = new System.Windows.Forms.Label();
            this.pbLoading = new System.Windows.Forms.ProgressBar();
            this.lblPlayerNumbers = new System.Windows.Forms.Label();
            this.txtPL4 = new System.Windows.Forms.TextBox();
            this.txtPL2 = new System.Windows.Forms.TextBox();
            this.txtPL3 = new System.Windows.Forms.TextBox();
            this.butLaunch = new System.Windows.Forms.Button();
            this.txtPL1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pnlHud = new System.Windows.Forms.Panel();
            this.pnlHudRight = new System.Windows.Forms.Panel();
            this.butRand = new System.Windows.Forms.Button();
            this.pnlHudLeft = new System.Windows.Forms.Panel();
            this.chkIcons = new System.Windows.Forms.CheckBox();
            this.cboColl = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pnlHudmid = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.lblNrPlays = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblNrGames = new System.Windows.Forms.Label();
            this.tabRoms = new System.Windows.Forms.TabPage();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.pnlRomInfo = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.pbRomload = new System.Windows.Forms.ProgressBar();
            this.pnlPos = new System.Windows.Forms.Panel();
            this.chkPosOnly = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkExtDMD = new System.Windows.Forms.CheckBox();
            this.chkDD = new System.Windows.Forms.CheckBox();
            this.pnlROM = new System.Windows.Forms.Panel();
            this.pnlCoin = new System.Windows.Forms.Panel();
            this.butNVRAM = new System.Windows.Forms.Button();
            this.butRomEnter = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.butROMfwd = new System.Windows.Forms.Button();
            this.butROMesc = new System.Windows.Forms.Button();
            this.butROMback = new System.Windows.Forms.Button();
            this.lblUseKeyboard = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.butROMstop = new System.Windows.Forms.Button();
            this.butROMopts = new System.Windows.Forms.Button();
            this.butSetAllPos = new System.Windows.Forms.Button();
            this.butSetPos = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblW = new System.Windows.Forms.Label();
            this.lblH = new System.Windows.Forms.Label();
            this.lblActions = new System.Windows.Forms.Label();
            this.butDMD = new System.Windows.Forms.Button();
            this.butROM = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tvRoms = new System.Windows.Forms.TreeView();
            this.tabColl = new System.Windows.Forms.TabPage();
            this.tlpColl = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCollSelect = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.listCollSel = new System.Windows.Forms.ListBox();
            this.txtCollName = new System.Windows.Forms.TextBox();
            this.butLaunchFC = new System.Windows.Forms.Button();
            this.butAdd2Sel = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.pnlColl = new System.Windows.Forms.Panel();
            this.listColl = new System.Windows.Forms.ListBox();
            this.listTables = new System.Windows.Forms.ListBox();
            this.butClearColl = new System.Windows.Forms.Button();
            this.pnlCollBot = new System.Windows.Forms.Panel();
            this.butCollDelItem = new System.Windows.Forms.Button();
            this.butCollDel = new System.Windows.Forms.Button();
            this.pnlCollHeader = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.lblSelTables = new System.Windows.Forms.Label();
            this.pnlCollRight = new System.Windows.Forms.Panel();
            this.tabScores = new System.Windows.Forms.TabPage();
            this.dgScores = new System.Windows.Forms.DataGridView();
            this.listScTables = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lblScores = new System.Windows.Forms.Label();
            this.tabPlayers = new System.Windows.Forms.TabPage();
            this.lblScoresPlayer = new System.Windows.Forms.Label();
            this.lblPlayerName = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dgScoresPlayer = new System.Windows.Forms.DataGridView();
            this.listPlayers = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPlayers = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tabSess = new System.Windows.Forms.TabPage();
            this.dgSessions = new System.Windows.Forms.DataGridView();
            this.tabData = new System.Windows.Forms.TabPage();
            this.pnlDataBot = new System.Windows.Forms.Panel();
            this.dgLog = new System.Windows.Forms.DataGridView();
            this.pnlDataTop = new System.Windows.Forms.Panel();
            this.butDelGame = new System.Windows.Forms.Button();
            this.lblF2 = new System.Windows.Forms.Label();
            this.lblDataMsg = new System.Windows.Forms.Label();
            this.txtDump = new System.Windows.Forms.TextBox();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.butDonate = new System.Windows.Forms.Button();
            this.pnlDebug = new System.Windows.Forms.Panel();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.butClearDump = new System.Windows.Forms.Button();
            this.txtJoy = new System.Windows.Forms.TextBox();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.cboCollStart = new System.Windows.Forms.ComboBox();
            this.chkSingle = new System.Windows.Forms.CheckBox();
            this.butVPdir = new System.Windows.Forms.Button();
            this.chkScores = new System.Windows.Forms.CheckBox();
            this.chkSSpartial = new System.Windows.Forms.CheckBox();
            this.txtTablesDir = new System.Windows.Forms.TextBox();
            this.chkExternal = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cboRB = new System.Windows.Forms.ComboBox();
            this.cboSB = new System.Windows.Forms.ComboBox();
            this.cboLB = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtThemedir = new System.Windows.Forms.TextBox();
            this.chkSounds = new System.Windows.Forms.CheckBox();
            this.chkMax = new System.Windows.Forms.CheckBox();
            this.chkTop = new System.Windows.Forms.CheckBox();
            this.txtExternal = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlRomSettings = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cboEB1 = new System.Windows.Forms.ComboBox();
            this.tabHelp = new System.Windows.Forms.TabPage();
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.tmrJoy = new System.Windows.Forms.Timer(this.components);
            this.tmrLoading = new System.Windows.Forms.Timer(this.components);
            this.tmrCheck = new System.Windows.Forms.Timer(this.components);



            ((System.ComponentModel.ISupportInitialize)(this.picNerd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCow)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabLaunch.SuspendLayout();
            this.pnlGames.SuspendLayout();
            this.pnlGamesRight.SuspendLayout();
            this.tabControlGame.SuspendLayout();
            this.tabPic.SuspendLayout();
            this.pnlPic.SuspendLayout();
            this.pnlPicBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShot2)).BeginInit();
            this.tabGameScores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScoresGame)).BeginInit();
            this.tabSessions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScoresSessions)).BeginInit();
            this.tabInfo.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.pnlHud.SuspendLayout();
            this.pnlHudRight.SuspendLayout();
            this.pnlHudLeft.SuspendLayout();
            this.pnlHudmid.SuspendLayout();
            this.tabRoms.SuspendLayout();
            this.pnlActions.SuspendLayout();
            this.pnlRomInfo.SuspendLayout();
            this.pnlPos.SuspendLayout();
            this.pnlROM.SuspendLayout();
            this.pnlCoin.SuspendLayout();
            this.tabColl.SuspendLayout();
            this.tlpColl.SuspendLayout();
            this.pnlCollSelect.SuspendLayout();
            this.pnlColl.SuspendLayout();
            this.pnlCollBot.SuspendLayout();
            this.pnlCollHeader.SuspendLayout();
            this.tabScores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScores)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPlayers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScoresPlayer)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabSess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSessions)).BeginInit();
            this.tabData.SuspendLayout();
            this.pnlDataBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).BeginInit();
            this.pnlDataTop.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.pnlDebug.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlRomSettings.SuspendLayout();
            this.tabHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1   // 128 x 128 icons !
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(128, 128);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tmrPM
            // 
            this.tmrPM.Interval = 500;
            this.tmrPM.Tick += new System.EventHandler(this.tmrPM_Tick);
            // 
            // chkDOT
            // 
            this.chkDOT.AutoSize = true;
            this.chkDOT.Location = new System.Drawing.Point(20, 72);
            this.chkDOT.Name = "chkDOT";
            this.chkDOT.Size = new System.Drawing.Size(53, 19);
            this.chkDOT.TabIndex = 18;
            this.chkDOT.Text = "dot ?";
            this.toolTip1.SetToolTip(this.chkDOT, "check this if there\'s a score dot in the DMD (you may need to click Esc to see it)");
            this.chkDOT.UseVisualStyleBackColor = true;
            // 
            // butGSfreeplay
            // 
            this.butGSfreeplay.Location = new System.Drawing.Point(76, 68);
            this.butGSfreeplay.Name = "butGSfreeplay";
            this.butGSfreeplay.Size = new System.Drawing.Size(112, 23);
            this.butGSfreeplay.TabIndex = 17;
            this.butGSfreeplay.Text = "Enable Free Play";
            this.toolTip1.SetToolTip(this.butGSfreeplay, "EXPERIMENTAL ! - will enable free play on WPC Roms");
            this.butGSfreeplay.UseVisualStyleBackColor = true;
            this.butGSfreeplay.Click += new System.EventHandler(this.butGSfreeplay_Click);
            // 
            // butUncheck
            // 
            this.butUncheck.BackColor = System.Drawing.Color.Red;
            this.butUncheck.ForeColor = System.Drawing.Color.Yellow;
            this.butUncheck.Location = new System.Drawing.Point(428, 6);
            this.butUncheck.Name = "butUncheck";
            this.butUncheck.Size = new System.Drawing.Size(20, 23);
            this.butUncheck.TabIndex = 17;
            this.butUncheck.Text = "U";
            this.toolTip1.SetToolTip(this.butUncheck, "Uncheck/Check All ");
            this.butUncheck.UseVisualStyleBackColor = false;
            this.butUncheck.Click += new System.EventHandler(this.butUncheck_Click);
            // 
            // chkJIT
            // 
            this.chkJIT.AutoSize = true;
            this.chkJIT.Location = new System.Drawing.Point(189, 60);
            this.chkJIT.Name = "chkJIT";
            this.chkJIT.Size = new System.Drawing.Size(57, 17);
            this.chkJIT.TabIndex = 20;
            this.chkJIT.Text = "at91Jit";
            this.toolTip1.SetToolTip(this.chkJIT, "Be careful with this one..");
            this.chkJIT.UseVisualStyleBackColor = true;
            // 
            // chkWPC
            // 
            this.chkWPC.AutoSize = true;
            this.chkWPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWPC.Location = new System.Drawing.Point(132, 72);
            this.chkWPC.Name = "chkWPC";
            this.chkWPC.Size = new System.Drawing.Size(60, 17);
            this.chkWPC.TabIndex = 21;
            this.chkWPC.Text = "WPC ?";
            this.toolTip1.SetToolTip(this.chkWPC, "Will enable \'Coin door\' buttons and Game settings");
            this.chkWPC.UseVisualStyleBackColor = true;
            this.chkWPC.CheckedChanged += new System.EventHandler(this.chkWPC_CheckedChanged);
            // 
            // butDir
            // 
            this.butDir.BackgroundImage = global::VPtools.Properties.Resources.OPEN;
            this.butDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butDir.Location = new System.Drawing.Point(283, 110);
            this.butDir.Name = "butDir";
            this.butDir.Size = new System.Drawing.Size(32, 32);
            this.butDir.TabIndex = 40;
            this.toolTip1.SetToolTip(this.butDir, "Browse for VP dir");
            this.butDir.UseVisualStyleBackColor = true;
            // 
            // butSearch
            // 
            this.butSearch.AutoSize = true;
            this.butSearch.BackColor = System.Drawing.Color.Transparent;
            this.butSearch.BackgroundImage = global::VPtools.Properties.Resources.SCAN3;
            this.butSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butSearch.Location = new System.Drawing.Point(337, 108);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(40, 40);
            this.butSearch.TabIndex = 23;
            this.toolTip1.SetToolTip(this.butSearch, "Search games in VP tables dir");
            this.butSearch.UseVisualStyleBackColor = false;
            // 
            // butSpy
            // 
            this.butSpy.AutoSize = true;
            this.butSpy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butSpy.BackgroundImage")));
            this.butSpy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butSpy.Location = new System.Drawing.Point(68, 15);
            this.butSpy.Name = "butSpy";
            this.butSpy.Size = new System.Drawing.Size(34, 34);
            this.butSpy.TabIndex = 10;
            this.toolTip1.SetToolTip(this.butSpy, "Open VPXspy with selected table");
            this.butSpy.UseVisualStyleBackColor = true;
            // 
            // butOpenDir
            // 
            this.butOpenDir.AutoSize = true;
            this.butOpenDir.BackgroundImage = global::VPtools.Properties.Resources.EXPLORER1;
            this.butOpenDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butOpenDir.Location = new System.Drawing.Point(27, 15);
            this.butOpenDir.Name = "butOpenDir";
            this.butOpenDir.Size = new System.Drawing.Size(34, 34);
            this.butOpenDir.TabIndex = 10;
            this.toolTip1.SetToolTip(this.butOpenDir, "Open VP tables dir in Explorer");
            this.butOpenDir.UseVisualStyleBackColor = true;
            // 
            // picNerd
            // 
            this.picNerd.Image = ((System.Drawing.Image)(resources.GetObject("picNerd.Image")));
            this.picNerd.Location = new System.Drawing.Point(28, 515);
            this.picNerd.Name = "picNerd";
            this.picNerd.Size = new System.Drawing.Size(32, 32);
            this.picNerd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNerd.TabIndex = 41;
            this.picNerd.TabStop = false;
            this.toolTip1.SetToolTip(this.picNerd, "101010001000100");
           // 
            // butSaveSettings
            // 
            this.butSaveSettings.BackColor = System.Drawing.Color.LimeGreen;
            this.butSaveSettings.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butSaveSettings.FlatAppearance.BorderSize = 3;
            this.butSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butSaveSettings.Location = new System.Drawing.Point(441, 454);
            this.butSaveSettings.Name = "butSaveSettings";
            this.butSaveSettings.Size = new System.Drawing.Size(88, 23);
            this.butSaveSettings.TabIndex = 28;
            this.butSaveSettings.Text = "Apply && save";
            this.toolTip1.SetToolTip(this.butSaveSettings, "Apply & save settings");
            this.butSaveSettings.UseVisualStyleBackColor = false;
            // 
            // chkEdit
            // 
            this.chkEdit.AutoSize = true;
            this.chkEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEdit.ForeColor = System.Drawing.Color.Lime;
            this.chkEdit.Location = new System.Drawing.Point(456, 123);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Size = new System.Drawing.Size(46, 19);
            this.chkEdit.TabIndex = 20;
            this.chkEdit.Text = "edit";
            this.toolTip1.SetToolTip(this.chkEdit, "Start VP in edit mode if checked");
            this.chkEdit.UseVisualStyleBackColor = true;
            // 
            // butDemo
            // 
            this.butDemo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butDemo.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butDemo.Location = new System.Drawing.Point(288, 11);
            this.butDemo.Name = "butDemo";
            this.butDemo.Size = new System.Drawing.Size(48, 21);
            this.butDemo.TabIndex = 2;
            this.butDemo.TabStop = false;
            this.butDemo.Text = "Demo";
            this.toolTip1.SetToolTip(this.butDemo, "Start/Stop demo mode");
            this.butDemo.UseVisualStyleBackColor = false;
            // 
            // butReload
            // 
            this.butReload.BackColor = System.Drawing.Color.Purple;
            this.butReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butReload.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.butReload.Location = new System.Drawing.Point(292, 9);
            this.butReload.Name = "butReload";
            this.butReload.Size = new System.Drawing.Size(66, 27);
            this.butReload.TabIndex = 2;
            this.butReload.TabStop = false;
            this.butReload.Text = "RELOAD";
            this.toolTip1.SetToolTip(this.butReload, "Reload tables & images");
            this.butReload.UseVisualStyleBackColor = false;
            // 
            // picCow
            // 
            this.picCow.Image = ((System.Drawing.Image)(resources.GetObject("picCow.Image")));
            this.picCow.Location = new System.Drawing.Point(642, 696);
            this.picCow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.picCow.Name = "picCow";
            this.picCow.Size = new System.Drawing.Size(32, 32);
            this.picCow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCow.TabIndex = 43;
            this.picCow.TabStop = false;
            this.toolTip1.SetToolTip(this.picCow, "MOO");
            this.picCow.Visible = false;
       
            // 
            // txtVPdir
            // 
            this.txtVPdir.Location = new System.Drawing.Point(8, 62);
            this.txtVPdir.Name = "txtVPdir";
            this.txtVPdir.Size = new System.Drawing.Size(274, 21);
            this.txtVPdir.TabIndex = 21;
            this.toolTip1.SetToolTip(this.txtVPdir, "usually \'tables\' in VP dir");
            // 
            // butNewColl
            // 
            this.butNewColl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butNewColl.Location = new System.Drawing.Point(244, 57);
            this.butNewColl.Name = "butNewColl";
            this.butNewColl.Size = new System.Drawing.Size(146, 22);
            this.butNewColl.TabIndex = 46;
            this.butNewColl.Text = "Make new/add to";
            this.toolTip1.SetToolTip(this.butNewColl, "Make new collection of add to existing ");
            this.butNewColl.UseVisualStyleBackColor = true;
            //
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabLaunch);
            this.tabControl1.Controls.Add(this.tabRoms);
            this.tabControl1.Controls.Add(this.tabColl);
            this.tabControl1.Controls.Add(this.tabScores);
            this.tabControl1.Controls.Add(this.tabPlayers);
            this.tabControl1.Controls.Add(this.tabSess);
            this.tabControl1.Controls.Add(this.tabData);
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Controls.Add(this.tabHelp);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(6, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1264, 965);
            this.tabControl1.TabIndex = 7;
            this.toolTip1.SetToolTip(this.tabControl1, "Launch selected game");
            // 
            // tabLaunch
            // 
            this.tabLaunch.BackColor = System.Drawing.Color.White;
            this.tabLaunch.Controls.Add(this.pnlGames);
            this.tabLaunch.Location = new System.Drawing.Point(4, 29);
            this.tabLaunch.Name = "tabLaunch";
            this.tabLaunch.Size = new System.Drawing.Size(1256, 932);
            this.tabLaunch.TabIndex = 7;
            this.tabLaunch.Text = "Launch";
            // 
            // pnlGames
            // 
            this.pnlGames.BackColor = System.Drawing.Color.Black;
            this.pnlGames.Controls.Add(this.listGames);
            this.pnlGames.Controls.Add(this.pnlGamesRight);
            this.pnlGames.Controls.Add(this.pnlHud);
            this.pnlGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGames.Location = new System.Drawing.Point(0, 0);
            this.pnlGames.Name = "pnlGames";
            this.pnlGames.Size = new System.Drawing.Size(1256, 932);
            this.pnlGames.TabIndex = 3;
            // 
            // listGames
            // 
            this.listGames.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listGames.AllowColumnReorder = true;
            this.listGames.BackColor = System.Drawing.Color.Black;
            this.listGames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listGames.CausesValidation = false;
            this.listGames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colPlays,
            this.colFile,
            this.colSize,
            this.colCreated});
            this.listGames.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listGames.ForeColor = System.Drawing.SystemColors.Info;
            this.listGames.FullRowSelect = true;
            this.listGames.HideSelection = false;
            this.listGames.LargeImageList = this.imageList1;
            this.listGames.Location = new System.Drawing.Point(0, 45);
            this.listGames.MultiSelect = false;
            this.listGames.Name = "listGames";
            this.listGames.ShowGroups = false;
            this.listGames.ShowItemToolTips = true;
            this.listGames.Size = new System.Drawing.Size(710, 887);
            this.listGames.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listGames.TabIndex = 0;
            this.listGames.TileSize = new System.Drawing.Size(128, 128);
            this.listGames.UseCompatibleStateImageBehavior = false;
            this.listGames.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Game";
            this.colName.Width = 149;
            // 
            // colPlays
            // 
            this.colPlays.Text = "Plays";
            this.colPlays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colFile
            // 
            this.colFile.Text = "File";
            this.colFile.Width = 240;
            // 
            // colSize
            // 
            this.colSize.Text = "Size (Mb)";
            this.colSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSize.Width = 86;
            // 
            // colCreated
            // 
            this.colCreated.Text = "Add date";
            this.colCreated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCreated.Width = 181;
            // 
            // pnlGamesRight
            // 
            this.pnlGamesRight.BackColor = System.Drawing.Color.Black;
            this.pnlGamesRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGamesRight.Controls.Add(this.tabControlGame);
            this.pnlGamesRight.Controls.Add(this.pnlInfo);
            this.pnlGamesRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlGamesRight.Location = new System.Drawing.Point(710, 45);
            this.pnlGamesRight.Name = "pnlGamesRight";
            this.pnlGamesRight.Size = new System.Drawing.Size(546, 887);
            this.pnlGamesRight.TabIndex = 2;
            // 
            // tabControlGame
            // 
            this.tabControlGame.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControlGame.Controls.Add(this.tabPic);
            this.tabControlGame.Controls.Add(this.tabGameScores);
            this.tabControlGame.Controls.Add(this.tabSessions);
            this.tabControlGame.Controls.Add(this.tabInfo);
            this.tabControlGame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlGame.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlGame.Location = new System.Drawing.Point(0, 0);
            this.tabControlGame.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlGame.Multiline = true;
            this.tabControlGame.Name = "tabControlGame";
            this.tabControlGame.Padding = new System.Drawing.Point(5, 0);
            this.tabControlGame.SelectedIndex = 0;
            this.tabControlGame.Size = new System.Drawing.Size(544, 744);
            this.tabControlGame.TabIndex = 10;
            // 
            // tabPic
            // 
            this.tabPic.Controls.Add(this.pnlPic);
            this.tabPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPic.Location = new System.Drawing.Point(4, 25);
            this.tabPic.Name = "tabPic";
            this.tabPic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPic.Size = new System.Drawing.Size(536, 715);
            this.tabPic.TabIndex = 0;
            this.tabPic.Text = "Screenshot";
            this.tabPic.UseVisualStyleBackColor = true;
            // 
            // pnlPic
            // 
            this.pnlPic.BackColor = System.Drawing.Color.Black;
            this.pnlPic.Controls.Add(this.pnlPicBot);
            this.pnlPic.Controls.Add(this.picShot2);
            this.pnlPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPic.Location = new System.Drawing.Point(3, 3);
            this.pnlPic.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(530, 709);
            this.pnlPic.TabIndex = 9;
            // 
            // pnlPicBot
            // 
            this.pnlPicBot.BackColor = System.Drawing.Color.Black;
            this.pnlPicBot.Controls.Add(this.lblMsg);
            this.pnlPicBot.Controls.Add(this.lblGameName);
            this.pnlPicBot.Controls.Add(this.txtGameInfo);
            this.pnlPicBot.Controls.Add(this.chkLaunched);
            this.pnlPicBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPicBot.Location = new System.Drawing.Point(0, 535);
            this.pnlPicBot.Name = "pnlPicBot";
            this.pnlPicBot.Size = new System.Drawing.Size(530, 174);
            this.pnlPicBot.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMsg.Location = new System.Drawing.Point(30, 157);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(21, 14);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "Hi";
            // 
            // lblGameName
            // 
            this.lblGameName.AutoSize = true;
            this.lblGameName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGameName.ForeColor = System.Drawing.Color.SpringGreen;
            this.lblGameName.Location = new System.Drawing.Point(14, 13);
            this.lblGameName.Name = "lblGameName";
            this.lblGameName.Size = new System.Drawing.Size(19, 20);
            this.lblGameName.TabIndex = 0;
            this.lblGameName.Text = "?";
            // 
            // txtGameInfo
            // 
            this.txtGameInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGameInfo.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGameInfo.Location = new System.Drawing.Point(14, 40);
            this.txtGameInfo.Multiline = true;
            this.txtGameInfo.Name = "txtGameInfo";
            this.txtGameInfo.ReadOnly = true;
            this.txtGameInfo.Size = new System.Drawing.Size(507, 114);
            this.txtGameInfo.TabIndex = 0;
            this.txtGameInfo.TabStop = false;
            // 
            // chkLaunched
            // 
            this.chkLaunched.AutoSize = true;
            this.chkLaunched.Enabled = false;
            this.chkLaunched.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLaunched.ForeColor = System.Drawing.Color.Red;
            this.chkLaunched.Location = new System.Drawing.Point(432, 117);
            this.chkLaunched.Name = "chkLaunched";
            this.chkLaunched.Size = new System.Drawing.Size(82, 17);
            this.chkLaunched.TabIndex = 15;
            this.chkLaunched.TabStop = false;
            this.chkLaunched.Text = "Launched";
            this.chkLaunched.UseVisualStyleBackColor = true;
            // 
            // picShot2
            // 
            this.picShot2.BackColor = System.Drawing.Color.Black;
            this.picShot2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picShot2.Location = new System.Drawing.Point(0, 0);
            this.picShot2.Name = "picShot2";
            this.picShot2.Size = new System.Drawing.Size(530, 709);
            this.picShot2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picShot2.TabIndex = 1;
            this.picShot2.TabStop = false;
            this.picShot2.WaitOnLoad = true;
            // 
            // tabGameScores
            // 
            this.tabGameScores.Controls.Add(this.lblGamenameScores);
            this.tabGameScores.Controls.Add(this.dgScoresGame);
            this.tabGameScores.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tabGameScores.Location = new System.Drawing.Point(4, 25);
            this.tabGameScores.Name = "tabGameScores";
            this.tabGameScores.Padding = new System.Windows.Forms.Padding(3);
            this.tabGameScores.Size = new System.Drawing.Size(536, 715);
            this.tabGameScores.TabIndex = 1;
            this.tabGameScores.Text = "Scores";
            this.tabGameScores.UseVisualStyleBackColor = true;
            // 
            // lblGamenameScores
            // 
            this.lblGamenameScores.AutoSize = true;
            this.lblGamenameScores.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGamenameScores.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblGamenameScores.Location = new System.Drawing.Point(11, 9);
            this.lblGamenameScores.Name = "lblGamenameScores";
            this.lblGamenameScores.Size = new System.Drawing.Size(19, 20);
            this.lblGamenameScores.TabIndex = 43;
            this.lblGamenameScores.Text = "?";
            // 
            // dgScoresGame
            // 
            this.dgScoresGame.AllowUserToAddRows = false;
            this.dgScoresGame.AllowUserToDeleteRows = false;
            this.dgScoresGame.AllowUserToOrderColumns = true;
            this.dgScoresGame.AllowUserToResizeRows = false;
            this.dgScoresGame.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgScoresGame.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgScoresGame.BackgroundColor = System.Drawing.Color.White;
            this.dgScoresGame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgScoresGame.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgScoresGame.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScoresGame.GridColor = System.Drawing.SystemColors.MenuHighlight;
            this.dgScoresGame.Location = new System.Drawing.Point(0, 39);
            this.dgScoresGame.MultiSelect = false;
            this.dgScoresGame.Name = "dgScoresGame";
            this.dgScoresGame.ReadOnly = true;
            this.dgScoresGame.ShowEditingIcon = false;
            this.dgScoresGame.Size = new System.Drawing.Size(536, 680);
            this.dgScoresGame.TabIndex = 42;
            this.dgScoresGame.TabStop = false;
            // 
            // tabSessions
            // 
            this.tabSessions.Controls.Add(this.lblGamenameSessions);
            this.tabSessions.Controls.Add(this.dgScoresSessions);
            this.tabSessions.ForeColor = System.Drawing.Color.ForestGreen;
            this.tabSessions.Location = new System.Drawing.Point(4, 25);
            this.tabSessions.Name = "tabSessions";
            this.tabSessions.Size = new System.Drawing.Size(536, 715);
            this.tabSessions.TabIndex = 3;
            this.tabSessions.Text = "Sessions";
            this.tabSessions.UseVisualStyleBackColor = true;
            // 
            // lblGamenameSessions
            // 
            this.lblGamenameSessions.AutoSize = true;
            this.lblGamenameSessions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGamenameSessions.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblGamenameSessions.Location = new System.Drawing.Point(11, 8);
            this.lblGamenameSessions.Name = "lblGamenameSessions";
            this.lblGamenameSessions.Size = new System.Drawing.Size(19, 20);
            this.lblGamenameSessions.TabIndex = 44;
            this.lblGamenameSessions.Text = "?";
            // 
            // dgScoresSessions
            // 
            this.dgScoresSessions.AllowUserToAddRows = false;
            this.dgScoresSessions.AllowUserToDeleteRows = false;
            this.dgScoresSessions.AllowUserToOrderColumns = true;
            this.dgScoresSessions.AllowUserToResizeRows = false;
            this.dgScoresSessions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgScoresSessions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgScoresSessions.BackgroundColor = System.Drawing.Color.White;
            this.dgScoresSessions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgScoresSessions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgScoresSessions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScoresSessions.GridColor = System.Drawing.SystemColors.MenuHighlight;
            this.dgScoresSessions.Location = new System.Drawing.Point(0, 36);
            this.dgScoresSessions.MultiSelect = false;
            this.dgScoresSessions.Name = "dgScoresSessions";
            this.dgScoresSessions.ReadOnly = true;
            this.dgScoresSessions.ShowEditingIcon = false;
            this.dgScoresSessions.Size = new System.Drawing.Size(536, 680);
            this.dgScoresSessions.TabIndex = 43;
            this.dgScoresSessions.TabStop = false;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.txtInfo);
            this.tabInfo.Location = new System.Drawing.Point(4, 25);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(536, 715);
            this.tabInfo.TabIndex = 4;
            this.tabInfo.Text = "Info";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // txtInfo
            // 
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.Location = new System.Drawing.Point(0, 0);
            this.txtInfo.Margin = new System.Windows.Forms.Padding(4);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInfo.Size = new System.Drawing.Size(536, 715);
            this.txtInfo.TabIndex = 3;
            this.txtInfo.Text = "Hi :-)";
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = System.Drawing.Color.Black;
            this.pnlInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlInfo.Controls.Add(this.cboPL4);
            this.pnlInfo.Controls.Add(this.cboPL3);
            this.pnlInfo.Controls.Add(this.cboPL2);
            this.pnlInfo.Controls.Add(this.cboPL1);
            this.pnlInfo.Controls.Add(this.chkEdit);
            this.pnlInfo.Controls.Add(this.lblEndGame);
            this.pnlInfo.Controls.Add(this.butScores);
            this.pnlInfo.Controls.Add(this.lblLoading);
            this.pnlInfo.Controls.Add(this.pbLoading);
            this.pnlInfo.Controls.Add(this.lblPlayerNumbers);
            this.pnlInfo.Controls.Add(this.txtPL4);
            this.pnlInfo.Controls.Add(this.txtPL2);
            this.pnlInfo.Controls.Add(this.txtPL3);
            this.pnlInfo.Controls.Add(this.butLaunch);
            this.pnlInfo.Controls.Add(this.txtPL1);
            this.pnlInfo.Controls.Add(this.label33);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfo.Location = new System.Drawing.Point(0, 744);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(544, 141);
            this.pnlInfo.TabIndex = 9;
            // 
            // cboPL4
            // 
            this.cboPL4.BackColor = System.Drawing.SystemColors.Menu;
            this.cboPL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPL4.FormattingEnabled = true;
            this.cboPL4.ItemHeight = 13;
            this.cboPL4.Location = new System.Drawing.Point(300, 98);
            this.cboPL4.Name = "cboPL4";
            this.cboPL4.Size = new System.Drawing.Size(50, 21);
            this.cboPL4.Sorted = true;
            this.cboPL4.TabIndex = 21;
            // 
            // cboPL3
            // 
            this.cboPL3.BackColor = System.Drawing.SystemColors.Menu;
            this.cboPL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPL3.FormattingEnabled = true;
            this.cboPL3.ItemHeight = 13;
            this.cboPL3.Location = new System.Drawing.Point(229, 98);
            this.cboPL3.Name = "cboPL3";
            this.cboPL3.Size = new System.Drawing.Size(50, 21);
            this.cboPL3.Sorted = true;
            this.cboPL3.TabIndex = 21;
            // 
            // cboPL2
            // 
            this.cboPL2.BackColor = System.Drawing.SystemColors.Menu;
            this.cboPL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPL2.FormattingEnabled = true;
            this.cboPL2.ItemHeight = 13;
            this.cboPL2.Location = new System.Drawing.Point(158, 98);
            this.cboPL2.Name = "cboPL2";
            this.cboPL2.Size = new System.Drawing.Size(50, 21);
            this.cboPL2.Sorted = true;
            this.cboPL2.TabIndex = 21;
            // 
            // cboPL1
            // 
            this.cboPL1.BackColor = System.Drawing.SystemColors.Menu;
            this.cboPL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPL1.FormattingEnabled = true;
            this.cboPL1.ItemHeight = 13;
            this.cboPL1.Location = new System.Drawing.Point(85, 98);
            this.cboPL1.Name = "cboPL1";
            this.cboPL1.Size = new System.Drawing.Size(50, 21);
            this.cboPL1.Sorted = true;
            this.cboPL1.TabIndex = 21;
            // 
            // lblEndGame
            // 
            this.lblEndGame.AutoSize = true;
            this.lblEndGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndGame.ForeColor = System.Drawing.Color.Yellow;
            this.lblEndGame.Location = new System.Drawing.Point(15, 122);
            this.lblEndGame.Name = "lblEndGame";
            this.lblEndGame.Size = new System.Drawing.Size(378, 15);
            this.lblEndGame.TabIndex = 19;
            this.lblEndGame.Text = "After game end, press VP quit button to  return to launcher";
            this.lblEndGame.Visible = false;
            // 
            // butScores
            // 
            this.butScores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butScores.Location = new System.Drawing.Point(363, 76);
            this.butScores.Name = "butScores";
            this.butScores.Size = new System.Drawing.Size(62, 26);
            this.butScores.TabIndex = 18;
            this.butScores.Text = "Scores";
            this.butScores.UseVisualStyleBackColor = true;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.ForeColor = System.Drawing.Color.SeaShell;
            this.lblLoading.Location = new System.Drawing.Point(14, 2);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(14, 20);
            this.lblLoading.TabIndex = 17;
            this.lblLoading.Text = ".";
            // 
            // pbLoading
            // 
            this.pbLoading.ForeColor = System.Drawing.Color.Red;
            this.pbLoading.Location = new System.Drawing.Point(19, 26);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(507, 10);
            this.pbLoading.TabIndex = 9;
            this.pbLoading.Visible = false;
            // 
            // lblPlayerNumbers
            // 
            this.lblPlayerNumbers.AutoSize = true;
            this.lblPlayerNumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayerNumbers.ForeColor = System.Drawing.Color.Orange;
            this.lblPlayerNumbers.Location = new System.Drawing.Point(85, 63);
            this.lblPlayerNumbers.Name = "lblPlayerNumbers";
            this.lblPlayerNumbers.Size = new System.Drawing.Size(247, 15);
            this.lblPlayerNumbers.TabIndex = 16;
            this.lblPlayerNumbers.Text = "    1                 2                3               4";
            // 
            // txtPL4
            // 
            this.txtPL4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "pl4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPL4.Location = new System.Drawing.Point(300, 78);
            this.txtPL4.Name = "txtPL4";
            this.txtPL4.Size = new System.Drawing.Size(50, 24);
            this.txtPL4.TabIndex = 15;
            this.txtPL4.Text = global::VPtools.Properties.Settings.Default.pl4;
            // 
            // txtPL2
            // 
            this.txtPL2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "pl2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPL2.Location = new System.Drawing.Point(158, 78);
            this.txtPL2.Name = "txtPL2";
            this.txtPL2.Size = new System.Drawing.Size(50, 24);
            this.txtPL2.TabIndex = 15;
            this.txtPL2.Text = global::VPtools.Properties.Settings.Default.pl2;
            // 
            // txtPL3
            // 
            this.txtPL3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "pl3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPL3.Location = new System.Drawing.Point(229, 78);
            this.txtPL3.Name = "txtPL3";
            this.txtPL3.Size = new System.Drawing.Size(50, 24);
            this.txtPL3.TabIndex = 15;
            this.txtPL3.Text = global::VPtools.Properties.Settings.Default.pl3;
            // 
            // butLaunch
            // 
            this.butLaunch.AutoSize = true;
            this.butLaunch.BackColor = System.Drawing.Color.Transparent;
            this.butLaunch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butLaunch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butLaunch.Image = global::VPtools.Properties.Resources.glossy_play_button;
            this.butLaunch.Location = new System.Drawing.Point(442, 52);
            this.butLaunch.Margin = new System.Windows.Forms.Padding(0);
            this.butLaunch.Name = "butLaunch";
            this.butLaunch.Size = new System.Drawing.Size(72, 72);
            this.butLaunch.TabIndex = 2;
            this.butLaunch.TabStop = false;
            this.butLaunch.UseVisualStyleBackColor = true;
            // 
            // txtPL1
            // 
            this.txtPL1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "pl1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPL1.Location = new System.Drawing.Point(85, 78);
            this.txtPL1.Name = "txtPL1";
            this.txtPL1.Size = new System.Drawing.Size(50, 24);
            this.txtPL1.TabIndex = 15;
            this.txtPL1.Text = global::VPtools.Properties.Settings.Default.pl1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(14, 79);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 15);
            this.label33.TabIndex = 14;
            this.label33.Text = "Players :";
            // 
            // pnlHud
            // 
            this.pnlHud.BackColor =System.Drawing.Color.Purple;
            this.pnlHud.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHud.Controls.Add(this.pnlHudRight);
            this.pnlHud.Controls.Add(this.pnlHudLeft);
            this.pnlHud.Controls.Add(this.pnlHudmid);
            this.pnlHud.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHud.Location = new System.Drawing.Point(0, 0);
            this.pnlHud.Name = "pnlHud";
            this.pnlHud.Size = new System.Drawing.Size(1256, 45);
            this.pnlHud.TabIndex = 8;
            // 
            // pnlHudRight
            // 
            this.pnlHudRight.Controls.Add(this.butRand);
            this.pnlHudRight.Controls.Add(this.butDemo);
            this.pnlHudRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHudRight.Location = new System.Drawing.Point(904, 0);
            this.pnlHudRight.Name = "pnlHudRight";
            this.pnlHudRight.Size = new System.Drawing.Size(348, 41);
            this.pnlHudRight.TabIndex = 18;
            // 
            // butRand
            // 
            this.butRand.BackColor = System.Drawing.Color.WhiteSmoke;
            this.butRand.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butRand.Location = new System.Drawing.Point(160, 11);
            this.butRand.Name = "butRand";
            this.butRand.Size = new System.Drawing.Size(100, 21);
            this.butRand.TabIndex = 2;
            this.butRand.TabStop = false;
            this.butRand.Text = "Random game";
            this.butRand.UseVisualStyleBackColor = false;
            // 
            // pnlHudLeft
            // 
            this.pnlHudLeft.BackColor = System.Drawing.Color.Purple;
            this.pnlHudLeft.Controls.Add(this.chkIcons);
            this.pnlHudLeft.Controls.Add(this.cboColl);
            this.pnlHudLeft.Controls.Add(this.butReload);
            this.pnlHudLeft.Controls.Add(this.label35);
            this.pnlHudLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHudLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlHudLeft.Name = "pnlHudLeft";
            this.pnlHudLeft.Size = new System.Drawing.Size(465, 41);
            this.pnlHudLeft.TabIndex = 17;
            // 
            // chkIcons
            // 
            this.chkIcons.AutoSize = true;
            this.chkIcons.Checked = global::VPtools.Properties.Settings.Default.ShowIcons;
            this.chkIcons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIcons.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "ShowIcons", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIcons.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIcons.ForeColor = System.Drawing.Color.White;
            this.chkIcons.Location = new System.Drawing.Point(406, 14);
            this.chkIcons.Name = "chkIcons";
            this.chkIcons.Size = new System.Drawing.Size(57, 20);
            this.chkIcons.TabIndex = 43;
            this.chkIcons.Text = "Icons";
            this.toolTip1.SetToolTip(this.chkIcons, "Show icons or details in List (use Reload button)");
            this.chkIcons.UseVisualStyleBackColor = true;
            // 
            // cboColl
            // 
            this.cboColl.BackColor = System.Drawing.Color.Black;
            this.cboColl.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboColl.ForeColor = System.Drawing.Color.Gold;
            this.cboColl.FormattingEnabled = true;
            this.cboColl.Location = new System.Drawing.Point(95, 6);
            this.cboColl.Name = "cboColl";
            this.cboColl.Size = new System.Drawing.Size(191, 31);
            this.cboColl.TabIndex = 4;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(10, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 15);
            this.label35.TabIndex = 14;
            this.label35.Text = "Collection :";
            // 
            // pnlHudmid
            // 
            this.pnlHudmid.BackColor = System.Drawing.Color.Purple;
            this.pnlHudmid.Controls.Add(this.label15);
            this.pnlHudmid.Controls.Add(this.lblNrPlays);
            this.pnlHudmid.Controls.Add(this.label23);
            this.pnlHudmid.Controls.Add(this.lblNrGames);
            this.pnlHudmid.Location = new System.Drawing.Point(471, 1);
            this.pnlHudmid.Name = "pnlHudmid";
            this.pnlHudmid.Size = new System.Drawing.Size(360, 39);
            this.pnlHudmid.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(14, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 15);
            this.label15.TabIndex = 14;
            this.label15.Text = "Nr. Games  :";
            // 
            // lblNrPlays
            // 
            this.lblNrPlays.AutoSize = true;
            this.lblNrPlays.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNrPlays.ForeColor = System.Drawing.Color.Gold;
            this.lblNrPlays.Location = new System.Drawing.Point(291, 11);
            this.lblNrPlays.Name = "lblNrPlays";
            this.lblNrPlays.Size = new System.Drawing.Size(21, 24);
            this.lblNrPlays.TabIndex = 11;
            this.lblNrPlays.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(180, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(112, 15);
            this.label23.TabIndex = 13;
            this.label23.Text = "Games started  :";
            // 
            // lblNrGames
            // 
            this.lblNrGames.AutoSize = true;
            this.lblNrGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNrGames.ForeColor = System.Drawing.Color.Gold;
            this.lblNrGames.Location = new System.Drawing.Point(101, 11);
            this.lblNrGames.Name = "lblNrGames";
            this.lblNrGames.Size = new System.Drawing.Size(21, 24);
            this.lblNrGames.TabIndex = 12;
            this.lblNrGames.Text = "0";
            // 
            // tabRoms
            // 
            this.tabRoms.Controls.Add(this.butUncheck);
            this.tabRoms.Controls.Add(this.pnlActions);
            this.tabRoms.Controls.Add(this.label3);
            this.tabRoms.Controls.Add(this.tvRoms);
            this.tabRoms.Location = new System.Drawing.Point(4, 29);
            this.tabRoms.Name = "tabRoms";
            this.tabRoms.Size = new System.Drawing.Size(1256, 932);
            this.tabRoms.TabIndex = 2;
            this.tabRoms.Text = "Roms";
            this.tabRoms.UseVisualStyleBackColor = true;
            // 
            // pnlActions
            // 
            this.pnlActions.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlActions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlActions.Controls.Add(this.label37);
            this.pnlActions.Controls.Add(this.pnlRomInfo);
            this.pnlActions.Controls.Add(this.pbRomload);
            this.pnlActions.Controls.Add(this.chkWPC);
            this.pnlActions.Controls.Add(this.pnlPos);
            this.pnlActions.Controls.Add(this.lblActions);
            this.pnlActions.Controls.Add(this.butDMD);
            this.pnlActions.Controls.Add(this.butROM);
            this.pnlActions.Location = new System.Drawing.Point(420, 0);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(670, 524);
            this.pnlActions.TabIndex = 4;
            this.pnlActions.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(5, 415);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(343, 13);
            this.label37.TabIndex = 21;
            this.label37.Text = "tip : Enable \'Cabinet mode\' in Rom options, if you use 2 or more screens";
            // 
            // pnlRomInfo
            // 
            this.pnlRomInfo.Controls.Add(this.lblName);
            this.pnlRomInfo.Controls.Add(this.label1);
            this.pnlRomInfo.Controls.Add(this.lblProgress);
            this.pnlRomInfo.Controls.Add(this.label2);
            this.pnlRomInfo.Controls.Add(this.lblCount);
            this.pnlRomInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlRomInfo.Location = new System.Drawing.Point(7, 437);
            this.pnlRomInfo.Name = "pnlRomInfo";
            this.pnlRomInfo.Size = new System.Drawing.Size(645, 52);
            this.pnlRomInfo.TabIndex = 18;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(96, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(512, 16);
            this.lblName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Key name : ";
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new System.Drawing.Point(12, 40);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(24, 13);
            this.lblProgress.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "nr values :";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(96, 28);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(14, 13);
            this.lblCount.TabIndex = 5;
            this.lblCount.Text = "0";
            // 
            // pbRomload
            // 
            this.pbRomload.Location = new System.Drawing.Point(15, 503);
            this.pbRomload.Name = "pbRomload";
            this.pbRomload.Size = new System.Drawing.Size(388, 8);
            this.pbRomload.TabIndex = 19;
            // 
            // pnlPos
            // 
            this.pnlPos.BackColor = System.Drawing.Color.Transparent;
            this.pnlPos.Controls.Add(this.chkPosOnly);
            this.pnlPos.Controls.Add(this.chkJIT);
            this.pnlPos.Controls.Add(this.label6);
            this.pnlPos.Controls.Add(this.chkExtDMD);
            this.pnlPos.Controls.Add(this.chkDD);
            this.pnlPos.Controls.Add(this.pnlROM);
            this.pnlPos.Controls.Add(this.butSetAllPos);
            this.pnlPos.Controls.Add(this.butSetPos);
            this.pnlPos.Controls.Add(this.label8);
            this.pnlPos.Controls.Add(this.lblX);
            this.pnlPos.Controls.Add(this.lblY);
            this.pnlPos.Controls.Add(this.label7);
            this.pnlPos.Controls.Add(this.lblW);
            this.pnlPos.Controls.Add(this.lblH);
            this.pnlPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPos.Location = new System.Drawing.Point(4, 156);
            this.pnlPos.Name = "pnlPos";
            this.pnlPos.Size = new System.Drawing.Size(320, 256);
            this.pnlPos.TabIndex = 11;
            // 
            // chkPosOnly
            // 
            this.chkPosOnly.AutoSize = true;
            this.chkPosOnly.Location = new System.Drawing.Point(222, 116);
            this.chkPosOnly.Name = "chkPosOnly";
            this.chkPosOnly.Size = new System.Drawing.Size(85, 17);
            this.chkPosOnly.TabIndex = 21;
            this.chkPosOnly.Text = "Position only";
            this.toolTip1.SetToolTip(this.chkPosOnly, "Only save x,y position (useful if you change the layout  of your screens)");
            this.chkPosOnly.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Settings :";

            // 
            // chkExtDMD
            // 
            this.chkExtDMD.AutoSize = true;
            this.chkExtDMD.Location = new System.Drawing.Point(112, 60);
            this.chkExtDMD.Name = "chkExtDMD";
            this.chkExtDMD.Size = new System.Drawing.Size(71, 17);
            this.chkExtDMD.TabIndex = 14;
            this.chkExtDMD.Text = "ext. DMD";
            this.chkExtDMD.UseVisualStyleBackColor = true;
            // 
            // chkDD
            // 
            this.chkDD.AutoSize = true;
            this.chkDD.Location = new System.Drawing.Point(40, 60);
            this.chkDD.Name = "chkDD";
            this.chkDD.Size = new System.Drawing.Size(55, 17);
            this.chkDD.TabIndex = 13;
            this.chkDD.Text = "ddraw";
            this.chkDD.UseVisualStyleBackColor = true;
            // 
            // pnlROM
            // 
            this.pnlROM.BackColor = System.Drawing.Color.PaleTurquoise;
            this.pnlROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlROM.Controls.Add(this.pnlCoin);
            this.pnlROM.Controls.Add(this.lblUseKeyboard);
            this.pnlROM.Controls.Add(this.label4);
            this.pnlROM.Controls.Add(this.butROMstop);
            this.pnlROM.Controls.Add(this.butROMopts);
            this.pnlROM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlROM.Location = new System.Drawing.Point(0, 152);
            this.pnlROM.Name = "pnlROM";
            this.pnlROM.Size = new System.Drawing.Size(320, 104);
            this.pnlROM.TabIndex = 13;
            this.pnlROM.Visible = false;
            // 
            // pnlCoin
            // 
            this.pnlCoin.BackColor = System.Drawing.Color.PaleTurquoise;
            this.pnlCoin.Controls.Add(this.butNVRAM);
            this.pnlCoin.Controls.Add(this.butRomEnter);
            this.pnlCoin.Controls.Add(this.label5);
            this.pnlCoin.Controls.Add(this.butROMfwd);
            this.pnlCoin.Controls.Add(this.butROMesc);
            this.pnlCoin.Controls.Add(this.butROMback);
            this.pnlCoin.Location = new System.Drawing.Point(28, 40);
            this.pnlCoin.Name = "pnlCoin";
            this.pnlCoin.Size = new System.Drawing.Size(196, 56);
            this.pnlCoin.TabIndex = 21;
            this.pnlCoin.Visible = false;
            // 
            // butNVRAM
            // 
            this.butNVRAM.Location = new System.Drawing.Point(160, 4);
            this.butNVRAM.Name = "butNVRAM";
            this.butNVRAM.Size = new System.Drawing.Size(28, 23);
            this.butNVRAM.TabIndex = 19;
            this.butNVRAM.Text = "nv";
            this.butNVRAM.UseVisualStyleBackColor = true;
            this.butNVRAM.Click += new System.EventHandler(this.butNVRAM_Click);

            // 
            // butRomEnter
            // 
            this.butRomEnter.BackColor = System.Drawing.Color.LimeGreen;
            this.butRomEnter.Location = new System.Drawing.Point(148, 28);
            this.butRomEnter.Name = "butRomEnter";
            this.butRomEnter.Size = new System.Drawing.Size(40, 23);
            this.butRomEnter.TabIndex = 14;
            this.butRomEnter.Text = "Enter";
            this.butRomEnter.UseVisualStyleBackColor = false;
            this.butRomEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butRomEnter_MouseDown);
            this.butRomEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butRomEnter_MouseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Coin door buttons (WPC only):";
            // 
            // butROMfwd
            // 
            this.butROMfwd.BackColor = System.Drawing.Color.Black;
            this.butROMfwd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butROMfwd.Location = new System.Drawing.Point(103, 28);
            this.butROMfwd.Name = "butROMfwd";
            this.butROMfwd.Size = new System.Drawing.Size(40, 23);
            this.butROMfwd.TabIndex = 15;
            this.butROMfwd.Text = "Dwn";
            this.butROMfwd.UseVisualStyleBackColor = false;
            this.butROMfwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butROMfwd_MouseDown);
            this.butROMfwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butROMfwd_MouseUp);
            // 
            // butROMesc
            // 
            this.butROMesc.BackColor = System.Drawing.Color.Red;
            this.butROMesc.Location = new System.Drawing.Point(11, 28);
            this.butROMesc.Name = "butROMesc";
            this.butROMesc.Size = new System.Drawing.Size(40, 23);
            this.butROMesc.TabIndex = 17;
            this.butROMesc.Text = "Esc";
            this.butROMesc.UseVisualStyleBackColor = false;
            this.butROMesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butROMesc_MouseDown);
            this.butROMesc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butROMesc_MouseUp);
            // 
            // butROMback
            // 
            this.butROMback.BackColor = System.Drawing.Color.Black;
            this.butROMback.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.butROMback.Location = new System.Drawing.Point(55, 28);
            this.butROMback.Name = "butROMback";
            this.butROMback.Size = new System.Drawing.Size(40, 23);
            this.butROMback.TabIndex = 16;
            this.butROMback.Text = "Up";
            this.butROMback.UseVisualStyleBackColor = false;
            this.butROMback.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butROMback_MouseDown);
            this.butROMback.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butROMback_MouseUp);
            // 
            // lblUseKeyboard
            // 
            this.lblUseKeyboard.AutoSize = true;
            this.lblUseKeyboard.Location = new System.Drawing.Point(40, 76);
            this.lblUseKeyboard.Name = "lblUseKeyboard";
            this.lblUseKeyboard.Size = new System.Drawing.Size(175, 13);
            this.lblUseKeyboard.TabIndex = 14;
            this.lblUseKeyboard.Text = "Use Keyboard for Coin door buttons";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "ROM :";
            // 
            // butROMstop
            // 
            this.butROMstop.BackColor = System.Drawing.Color.IndianRed;
            this.butROMstop.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.butROMstop.Location = new System.Drawing.Point(168, 12);
            this.butROMstop.Name = "butROMstop";
            this.butROMstop.Size = new System.Drawing.Size(40, 23);
            this.butROMstop.TabIndex = 3;
            this.butROMstop.Text = "Stop";
            this.butROMstop.UseVisualStyleBackColor = false;
            this.butROMstop.Click += new System.EventHandler(this.butROMstop_Click);
            
            // 
            // butROMopts
            // 
            this.butROMopts.BackColor = System.Drawing.Color.White;
            this.butROMopts.Location = new System.Drawing.Point(76, 12);
            this.butROMopts.Name = "butROMopts";
            this.butROMopts.Size = new System.Drawing.Size(56, 23);
            this.butROMopts.TabIndex = 12;
            this.butROMopts.Text = "options";
            this.butROMopts.UseVisualStyleBackColor = false;
            this.butROMopts.Click += new System.EventHandler(this.butROMopts_Click);
            // 
            // butSetAllPos
            // 
            this.butSetAllPos.BackColor = System.Drawing.Color.PaleTurquoise;
            this.butSetAllPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSetAllPos.Location = new System.Drawing.Point(128, 112);
            this.butSetAllPos.Name = "butSetAllPos";
            this.butSetAllPos.Size = new System.Drawing.Size(81, 23);
            this.butSetAllPos.TabIndex = 12;
            this.butSetAllPos.Tag = "";
            this.butSetAllPos.Text = "save 2 all";
            this.toolTip1.SetToolTip(this.butSetAllPos, "Save these settings to ALL games");
            this.butSetAllPos.UseVisualStyleBackColor = false;
            this.butSetAllPos.Click += new System.EventHandler(this.butSetAllPos_Click);
            // 
            // butSetPos
            // 
            this.butSetPos.BackColor = System.Drawing.Color.PaleTurquoise;
            this.butSetPos.Location = new System.Drawing.Point(72, 112);
            this.butSetPos.Name = "butSetPos";
            this.butSetPos.Size = new System.Drawing.Size(40, 23);
            this.butSetPos.TabIndex = 11;
            this.butSetPos.Tag = "";
            this.butSetPos.Text = "save";
            this.toolTip1.SetToolTip(this.butSetPos, "Save setting to THIS game");
            this.butSetPos.UseVisualStyleBackColor = false;
            this.butSetPos.Click += new System.EventHandler(this.butSetPos_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "size (w,h) :";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX.ForeColor = System.Drawing.Color.Red;
            this.lblX.Location = new System.Drawing.Point(96, 16);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(14, 13);
            this.lblX.TabIndex = 5;
            this.lblX.Text = "?";
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY.ForeColor = System.Drawing.Color.Red;
            this.lblY.Location = new System.Drawing.Point(128, 16);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(14, 13);
            this.lblY.TabIndex = 6;
            this.lblY.Text = "?";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "pos (x,y) : ";
            // 
            // lblW
            // 
            this.lblW.AutoSize = true;
            this.lblW.Location = new System.Drawing.Point(96, 35);
            this.lblW.Name = "lblW";
            this.lblW.Size = new System.Drawing.Size(13, 13);
            this.lblW.TabIndex = 7;
            this.lblW.Text = "?";
            // 
            // lblH
            // 
            this.lblH.AutoSize = true;
            this.lblH.Location = new System.Drawing.Point(128, 35);
            this.lblH.Name = "lblH";
            this.lblH.Size = new System.Drawing.Size(13, 13);
            this.lblH.TabIndex = 8;
            this.lblH.Text = "?";
            // 
            // lblActions
            // 
            this.lblActions.AutoSize = true;
            this.lblActions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActions.Location = new System.Drawing.Point(36, 44);
            this.lblActions.Name = "lblActions";
            this.lblActions.Size = new System.Drawing.Size(59, 16);
            this.lblActions.TabIndex = 4;
            this.lblActions.Text = "Actions";
            // 
            // butDMD
            // 
            this.butDMD.BackColor = System.Drawing.Color.Honeydew;
            this.butDMD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butDMD.Location = new System.Drawing.Point(32, 104);
            this.butDMD.Name = "butDMD";
            this.butDMD.Size = new System.Drawing.Size(84, 23);
            this.butDMD.TabIndex = 1;
            this.butDMD.Text = "Start Display";
            this.butDMD.UseVisualStyleBackColor = false;
            this.butDMD.Click += new System.EventHandler(this.butDMD_Click);
            // 
            // butROM
            // 
            this.butROM.BackColor = System.Drawing.Color.PaleTurquoise;
            this.butROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butROM.Location = new System.Drawing.Point(32, 68);
            this.butROM.Name = "butROM";
            this.butROM.Size = new System.Drawing.Size(84, 23);
            this.butROM.TabIndex = 2;
            this.butROM.Text = "start ROM";
            this.butROM.UseVisualStyleBackColor = false;
            this.butROM.Click += new System.EventHandler(this.butROM_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(504, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 19);
            this.label3.TabIndex = 5;
            this.label3.Text = "Double click a Rom name";
            // 
            // tvRoms
            // 
            this.tvRoms.CheckBoxes = true;
            this.tvRoms.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvRoms.Location = new System.Drawing.Point(0, 0);
            this.tvRoms.Name = "tvRoms";
            this.tvRoms.Size = new System.Drawing.Size(420, 932);
            this.tvRoms.TabIndex = 0;
            this.tvRoms.Click += new System.EventHandler(this.tvRoms_Click_1);
            this.tvRoms.DoubleClick += new System.EventHandler(this.tvRoms_DoubleClick);
            // 
            // tabColl
            // 
            this.tabColl.BackColor = System.Drawing.Color.AliceBlue;
            this.tabColl.Controls.Add(this.tlpColl);
            this.tabColl.Controls.Add(this.pnlCollRight);
            this.tabColl.Location = new System.Drawing.Point(4, 29);
            this.tabColl.Name = "tabColl";
            this.tabColl.Size = new System.Drawing.Size(1256, 932);
            this.tabColl.TabIndex = 8;
            this.tabColl.Text = "Collections";
            // 
            // tlpColl
            // 
            this.tlpColl.BackColor = System.Drawing.Color.Transparent;
            this.tlpColl.ColumnCount = 3;
            this.tlpColl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 520F));
            this.tlpColl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpColl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpColl.Controls.Add(this.pnlCollSelect, 2, 1);
            this.tlpColl.Controls.Add(this.butLaunchFC, 1, 2);
            this.tlpColl.Controls.Add(this.butAdd2Sel, 1, 1);
            this.tlpColl.Controls.Add(this.label30, 2, 0);
            this.tlpColl.Controls.Add(this.pnlColl, 0, 1);
            this.tlpColl.Controls.Add(this.butClearColl, 2, 2);
            this.tlpColl.Controls.Add(this.pnlCollBot, 0, 2);
            this.tlpColl.Controls.Add(this.pnlCollHeader, 0, 0);
            this.tlpColl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpColl.Location = new System.Drawing.Point(0, 0);
            this.tlpColl.Margin = new System.Windows.Forms.Padding(6);
            this.tlpColl.MaximumSize = new System.Drawing.Size(0, 1024);
            this.tlpColl.Name = "tlpColl";
            this.tlpColl.RowCount = 4;
            this.tlpColl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpColl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpColl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpColl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpColl.Size = new System.Drawing.Size(1256, 932);
            this.tlpColl.TabIndex = 47;
            // 
            // pnlCollSelect
            // 
            this.pnlCollSelect.Controls.Add(this.picCow);
            this.pnlCollSelect.Controls.Add(this.butNewColl);
            this.pnlCollSelect.Controls.Add(this.label29);
            this.pnlCollSelect.Controls.Add(this.listCollSel);
            this.pnlCollSelect.Controls.Add(this.txtCollName);
            this.pnlCollSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCollSelect.Location = new System.Drawing.Point(568, 36);
            this.pnlCollSelect.Name = "pnlCollSelect";
            this.pnlCollSelect.Size = new System.Drawing.Size(705, 740);
            this.pnlCollSelect.TabIndex = 50;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(244, 1);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(146, 19);
            this.label29.TabIndex = 49;
            this.label29.Text = "Name of collection :";
            // 
            // listCollSel
            // 
            this.listCollSel.DisplayMember = "Text";
            this.listCollSel.Dock = System.Windows.Forms.DockStyle.Left;
            this.listCollSel.Font = new System.Drawing.Font("Corbel", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCollSel.ForeColor = System.Drawing.Color.ForestGreen;
            this.listCollSel.FormattingEnabled = true;
            this.listCollSel.ItemHeight = 18;
            this.listCollSel.Location = new System.Drawing.Point(0, 0);
            this.listCollSel.Name = "listCollSel";
            this.listCollSel.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listCollSel.Size = new System.Drawing.Size(238, 740);
            this.listCollSel.TabIndex = 43;
            // 
            // txtCollName
            // 
            this.txtCollName.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtCollName.Location = new System.Drawing.Point(244, 23);
            this.txtCollName.Name = "txtCollName";
            this.txtCollName.Size = new System.Drawing.Size(146, 27);
            this.txtCollName.TabIndex = 48;
            // 
            // butLaunchFC
            // 
            this.butLaunchFC.AccessibleDescription = "";
            this.butLaunchFC.AutoSize = true;
            this.butLaunchFC.BackColor = System.Drawing.Color.Transparent;
            this.butLaunchFC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butLaunchFC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butLaunchFC.Image = global::VPtools.Properties.Resources.glossy_play_button;
            this.butLaunchFC.Location = new System.Drawing.Point(520, 779);
            this.butLaunchFC.Margin = new System.Windows.Forms.Padding(0);
            this.butLaunchFC.Name = "butLaunchFC";
            this.butLaunchFC.Size = new System.Drawing.Size(45, 33);
            this.butLaunchFC.TabIndex = 50;
            this.butLaunchFC.TabStop = false;
            this.butLaunchFC.UseVisualStyleBackColor = true;
            // 
            // butAdd2Sel
            // 
            this.butAdd2Sel.BackColor = System.Drawing.Color.IndianRed;
            this.butAdd2Sel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAdd2Sel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.butAdd2Sel.Location = new System.Drawing.Point(523, 36);
            this.butAdd2Sel.Name = "butAdd2Sel";
            this.butAdd2Sel.Size = new System.Drawing.Size(35, 23);
            this.butAdd2Sel.TabIndex = 45;
            this.butAdd2Sel.Text = ">";
            this.butAdd2Sel.UseVisualStyleBackColor = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(568, 7);
            this.label30.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(160, 19);
            this.label30.TabIndex = 44;
            this.label30.Text = "Selected 4 collection : ";
            // 
            // pnlColl
            // 
            this.pnlColl.BackColor = System.Drawing.Color.Transparent;
            this.pnlColl.Controls.Add(this.listColl);
            this.pnlColl.Controls.Add(this.listTables);
            this.pnlColl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlColl.Location = new System.Drawing.Point(3, 36);
            this.pnlColl.MinimumSize = new System.Drawing.Size(500, 300);
            this.pnlColl.Name = "pnlColl";
            this.pnlColl.Size = new System.Drawing.Size(514, 740);
            this.pnlColl.TabIndex = 44;
            //
            // listColl
            //
            this.listColl.Dock = System.Windows.Forms.DockStyle.Left;
            this.listColl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0))); 
            this.listColl.ForeColor = System.Drawing.Color.ForestGreen;
            this.listColl.FormattingEnabled = true;
            this.listColl.ItemHeight = 15;
            this.listColl.Location = new System.Drawing.Point(0, 0);
            this.listColl.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.listColl.Name = "listColl";
            this.listColl.Size = new System.Drawing.Size(157, 740);
            this.listColl.TabIndex = 35;
            // 
            // listTables
            // 
            this.listTables.Dock = System.Windows.Forms.DockStyle.Right;
            this.listTables.Font = new System.Drawing.Font("Corbel", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0))); 
            this.listTables.FormattingEnabled = true;
            this.listTables.ItemHeight = 18;
            this.listTables.Location = new System.Drawing.Point(212, 0);
            this.listTables.Name = "listTables";
            this.listTables.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listTables.Size = new System.Drawing.Size(302, 740);
            this.listTables.TabIndex = 36;
            //
            // butClearColl
            // 
            this.butClearColl.Font = new System.Drawing.Font("Microsoft Sans Serif",9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butClearColl.Location = new System.Drawing.Point(735, 784);
            this.butClearColl.Margin = new System.Windows.Forms.Padding(170, 5, 3, 3);
            this.butClearColl.Name = "butClearColl";
            this.butClearColl.Size = new System.Drawing.Size(63, 23);
            this.butClearColl.TabIndex = 47;
            this.butClearColl.Text = "Clear";
            this.butClearColl.UseVisualStyleBackColor = true;
            // 
            // pnlCollBot
            // 
            this.pnlCollBot.BackColor = System.Drawing.Color.Transparent;
            this.pnlCollBot.Controls.Add(this.butCollDelItem);
            this.pnlCollBot.Controls.Add(this.butCollDel);
            this.pnlCollBot.Location = new System.Drawing.Point(3, 782);
            this.pnlCollBot.Name = "pnlCollBot";
            this.pnlCollBot.Size = new System.Drawing.Size(514, 27);
            this.pnlCollBot.TabIndex = 46;
            // 
            // butCollDelItem
            // 
            this.butCollDelItem.Enabled = false;
            this.butCollDelItem.Font = new System.Drawing.Font("Microsoft Sans Serif",9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCollDelItem.Location = new System.Drawing.Point(429, 2);
            this.butCollDelItem.Name = "butCollDelItem";
            this.butCollDelItem.Size = new System.Drawing.Size(64, 23);
            this.butCollDelItem.TabIndex = 40;
            this.butCollDelItem.Text = "Delete";
            this.butCollDelItem.UseVisualStyleBackColor = true;
            // 
            // butCollDel
            // 
            this.butCollDel.Font = new System.Drawing.Font("Microsoft Sans Serif",9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCollDel.Location = new System.Drawing.Point(18, 3);
            this.butCollDel.Name = "butCollDel";
            this.butCollDel.Size = new System.Drawing.Size(64, 23);
            this.butCollDel.TabIndex = 40;
            this.butCollDel.Text = "Delete";
            this.butCollDel.UseVisualStyleBackColor = true;
            // 
            // pnlCollHeader
            // 
            this.pnlCollHeader.Controls.Add(this.label27);
            this.pnlCollHeader.Controls.Add(this.lblSelTables);
            this.pnlCollHeader.Location = new System.Drawing.Point(3, 8);
            this.pnlCollHeader.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.pnlCollHeader.Name = "pnlCollHeader";
            this.pnlCollHeader.Size = new System.Drawing.Size(514, 18);
            this.pnlCollHeader.TabIndex = 51;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(85, 19);
            this.label27.TabIndex = 37;
            this.label27.Text = "Collections";
            // 
            // lblSelTables
            // 
            this.lblSelTables.AutoSize = true;
            this.lblSelTables.Location = new System.Drawing.Point(226, -1);
            this.lblSelTables.Name = "lblSelTables";
            this.lblSelTables.Size = new System.Drawing.Size(151, 19);
            this.lblSelTables.TabIndex = 38;
            this.lblSelTables.Text = "Games in collection :";
            // 
            // pnlCollRight
            // 
            this.pnlCollRight.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.pnlCollRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCollRight.Location = new System.Drawing.Point(1256, 0);
            this.pnlCollRight.MaximumSize = new System.Drawing.Size(0, 860);
            this.pnlCollRight.Name = "pnlCollRight";
            this.pnlCollRight.Size = new System.Drawing.Size(0, 860);
            this.pnlCollRight.TabIndex = 45;
            // 
            // tabScores
            // 
            this.tabScores.Controls.Add(this.dgScores);
            this.tabScores.Controls.Add(this.listScTables);
            this.tabScores.Controls.Add(this.groupBox1);
            this.tabScores.Location = new System.Drawing.Point(4, 29);
            this.tabScores.Name = "tabScores";
            this.tabScores.Size = new System.Drawing.Size(1256, 932);
            this.tabScores.TabIndex = 9;
            this.tabScores.Text = "Scores";
            this.tabScores.UseVisualStyleBackColor = true;
            // 
            // dgScores
            // 
            this.dgScores.AllowUserToAddRows = false;
            this.dgScores.AllowUserToDeleteRows = false;
            this.dgScores.AllowUserToOrderColumns = true;
            this.dgScores.AllowUserToResizeRows = false;
            this.dgScores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgScores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgScores.BackgroundColor = System.Drawing.Color.White;
            this.dgScores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgScores.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgScores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScores.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgScores.GridColor = System.Drawing.SystemColors.MenuHighlight;
            this.dgScores.Location = new System.Drawing.Point(487, 45);
            this.dgScores.Name = "dgScores";
            this.dgScores.ReadOnly = true;
            this.dgScores.ShowEditingIcon = false;
            this.dgScores.Size = new System.Drawing.Size(681, 887);
            this.dgScores.TabIndex = 45;
            this.dgScores.TabStop = false;
            // 
            // listScTables
            // 
            this.listScTables.Dock = System.Windows.Forms.DockStyle.Left;
            this.listScTables.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listScTables.FormattingEnabled = true;
            this.listScTables.ItemHeight = 19;
            this.listScTables.Location = new System.Drawing.Point(0, 45);
            this.listScTables.Name = "listScTables";
            this.listScTables.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listScTables.Size = new System.Drawing.Size(487, 887);
            this.listScTables.TabIndex = 44;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.lblScores);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1256, 45);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(27, 19);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(89, 15);
            this.label38.TabIndex = 40;
            this.label38.Text = "Select Game";
            // 
            // lblScores
            // 
            this.lblScores.AutoSize = true;
            this.lblScores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScores.Location = new System.Drawing.Point(608, 19);
            this.lblScores.Name = "lblScores";
            this.lblScores.Size = new System.Drawing.Size(114, 15);
            this.lblScores.TabIndex = 40;
            this.lblScores.Text = "Scores : last 200";
            // 
            // tabPlayers
            // 
            this.tabPlayers.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tabPlayers.Controls.Add(this.lblScoresPlayer);
            this.tabPlayers.Controls.Add(this.lblPlayerName);
            this.tabPlayers.Controls.Add(this.label22);
            this.tabPlayers.Controls.Add(this.dgScoresPlayer);
            this.tabPlayers.Controls.Add(this.listPlayers);
            this.tabPlayers.Controls.Add(this.groupBox2);
            this.tabPlayers.Location = new System.Drawing.Point(4, 29);
            this.tabPlayers.Name = "tabPlayers";
            this.tabPlayers.Size = new System.Drawing.Size(1256, 932);
            this.tabPlayers.TabIndex = 10;
            this.tabPlayers.Text = "Players";
            // 
            // lblScoresPlayer
            // 
            this.lblScoresPlayer.AutoSize = true;
            this.lblScoresPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScoresPlayer.ForeColor = System.Drawing.Color.DarkRed;
            this.lblScoresPlayer.Location = new System.Drawing.Point(131, 561);
            this.lblScoresPlayer.Name = "lblScoresPlayer";
            this.lblScoresPlayer.Size = new System.Drawing.Size(19, 20);
            this.lblScoresPlayer.TabIndex = 48;
            this.lblScoresPlayer.Text = "0";
            // 
            // lblPlayerName
            // 
            this.lblPlayerName.AutoSize = true;
            this.lblPlayerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayerName.ForeColor = System.Drawing.Color.Teal;
            this.lblPlayerName.Location = new System.Drawing.Point(26, 528);
            this.lblPlayerName.Name = "lblPlayerName";
            this.lblPlayerName.Size = new System.Drawing.Size(68, 24);
            this.lblPlayerName.TabIndex = 47;
            this.lblPlayerName.Text = "Player";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(27, 561);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(109, 19);
            this.label22.TabIndex = 47;
            this.label22.Text = "Scores count : ";
            // 
            // dgScoresPlayer
            // 
            this.dgScoresPlayer.AllowUserToAddRows = false;
            this.dgScoresPlayer.AllowUserToDeleteRows = false;
            this.dgScoresPlayer.AllowUserToOrderColumns = true;
            this.dgScoresPlayer.AllowUserToResizeRows = false;
            this.dgScoresPlayer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgScoresPlayer.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgScoresPlayer.BackgroundColor = System.Drawing.Color.White;
            this.dgScoresPlayer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgScoresPlayer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgScoresPlayer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScoresPlayer.GridColor = System.Drawing.SystemColors.MenuHighlight;
            this.dgScoresPlayer.Location = new System.Drawing.Point(271, 45);
            this.dgScoresPlayer.Name = "dgScoresPlayer";
            this.dgScoresPlayer.ReadOnly = true;
            this.dgScoresPlayer.ShowEditingIcon = false;
            this.dgScoresPlayer.Size = new System.Drawing.Size(458, 891);
            this.dgScoresPlayer.TabIndex = 46;
            this.dgScoresPlayer.TabStop = false;
            // 
            // listPlayers
            // 
            this.listPlayers.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listPlayers.FormattingEnabled = true;
            this.listPlayers.ItemHeight = 19;
            this.listPlayers.Location = new System.Drawing.Point(13, 45);
            this.listPlayers.Name = "listPlayers";
            this.listPlayers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listPlayers.Size = new System.Drawing.Size(228, 441);
            this.listPlayers.TabIndex = 45;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblPlayers);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1256, 45);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            // 
            // lblPlayers
            // 
            this.lblPlayers.AutoSize = true;
            this.lblPlayers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayers.Location = new System.Drawing.Point(27, 17);
            this.lblPlayers.Name = "lblPlayers";
            this.lblPlayers.Size = new System.Drawing.Size(91, 15);
            this.lblPlayers.TabIndex = 40;
            this.lblPlayers.Text = "Select Player";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(268, 17);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(111, 15);
            this.label39.TabIndex = 40;
            this.label39.Text = "Scores by Game";
            // 
            // tabSess
            // 
            this.tabSess.Controls.Add(this.dgSessions);
            this.tabSess.Location = new System.Drawing.Point(4, 29);
            this.tabSess.Name = "tabSess";
            this.tabSess.Size = new System.Drawing.Size(1256, 932);
            this.tabSess.TabIndex = 11;
            this.tabSess.Text = "Sessions";
            this.tabSess.UseVisualStyleBackColor = true;
            // 
            // dgSessions
            // 
            this.dgSessions.AllowUserToAddRows = false;
            this.dgSessions.AllowUserToOrderColumns = true;
            this.dgSessions.AllowUserToResizeRows = false;
            this.dgSessions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgSessions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgSessions.BackgroundColor = System.Drawing.Color.White;
            this.dgSessions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSessions.Location = new System.Drawing.Point(0, 0);
            this.dgSessions.MultiSelect = false;
            this.dgSessions.Name = "dgSessions";
            this.dgSessions.Size = new System.Drawing.Size(1256, 932);
            this.dgSessions.TabIndex = 3;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.pnlDataBot);
            this.tabData.Controls.Add(this.pnlDataTop);
            this.tabData.Controls.Add(this.txtDump);
            this.tabData.Location = new System.Drawing.Point(4, 29);
            this.tabData.Name = "tabData";
            this.tabData.Size = new System.Drawing.Size(1256, 932);
            this.tabData.TabIndex = 5;
            this.tabData.Text = "Data";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // pnlDataBot
            // 
            this.pnlDataBot.Controls.Add(this.dgLog);
            this.pnlDataBot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataBot.Location = new System.Drawing.Point(420, 68);
            this.pnlDataBot.Name = "pnlDataBot";
            this.pnlDataBot.Size = new System.Drawing.Size(836, 864);
            this.pnlDataBot.TabIndex = 8;
            // 
            // dgLog
            // 
            this.dgLog.AllowUserToAddRows = false;
            this.dgLog.AllowUserToOrderColumns = true;
            this.dgLog.AllowUserToResizeRows = false;
            this.dgLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgLog.BackgroundColor = System.Drawing.Color.White;
            this.dgLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLog.Location = new System.Drawing.Point(0, 0);
            this.dgLog.MultiSelect = false;
            this.dgLog.Name = "dgLog";
            this.dgLog.Size = new System.Drawing.Size(836, 864);
            this.dgLog.TabIndex = 2;
            // 
            // pnlDataTop
            // 
            this.pnlDataTop.Controls.Add(this.butSpy);
            this.pnlDataTop.Controls.Add(this.butOpenDir);
            this.pnlDataTop.Controls.Add(this.butDelGame);
            this.pnlDataTop.Controls.Add(this.lblF2);
            this.pnlDataTop.Controls.Add(this.lblDataMsg);
            this.pnlDataTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDataTop.Location = new System.Drawing.Point(420, 0);
            this.pnlDataTop.Name = "pnlDataTop";
            this.pnlDataTop.Size = new System.Drawing.Size(836, 68);
            this.pnlDataTop.TabIndex = 7;
            // 
            // butDelGame
            // 
            this.butDelGame.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butDelGame.Location = new System.Drawing.Point(117, 22);
            this.butDelGame.Name = "butDelGame";
            this.butDelGame.Size = new System.Drawing.Size(84, 23);
            this.butDelGame.TabIndex = 9;
            this.butDelGame.Text = "Del. Game";
            this.butDelGame.UseVisualStyleBackColor = true;
            this.butDelGame.Visible = false;

            // 
            // lblF2
            // 
            this.lblF2.AutoSize = true;
            this.lblF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF2.Location = new System.Drawing.Point(227, 27);
            this.lblF2.Name = "lblF2";
            this.lblF2.Size = new System.Drawing.Size(341, 13);
            this.lblF2.TabIndex = 8;
            this.lblF2.Text = "Press \'F2\' in row to edit Game Name, select whole row to enable delete";
            this.lblF2.Visible = false;
            // 
            // lblDataMsg
            // 
            this.lblDataMsg.AutoSize = true;
            this.lblDataMsg.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDataMsg.Location = new System.Drawing.Point(475, 66);
            this.lblDataMsg.Name = "lblDataMsg";
            this.lblDataMsg.Size = new System.Drawing.Size(15, 19);
            this.lblDataMsg.TabIndex = 7;
            this.lblDataMsg.Text = "  ";
            // 
            // txtDump
            // 
            this.txtDump.BackColor = System.Drawing.Color.Black;
            this.txtDump.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDump.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDump.ForeColor = System.Drawing.Color.Lime;
            this.txtDump.Location = new System.Drawing.Point(0, 0);
            this.txtDump.Multiline = true;
            this.txtDump.Name = "txtDump";
            this.txtDump.ReadOnly = true;
            this.txtDump.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDump.Size = new System.Drawing.Size(420, 932);
            this.txtDump.TabIndex = 1;
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabSettings.Controls.Add(this.label26);
            this.tabSettings.Controls.Add(this.butDonate);
            this.tabSettings.Controls.Add(this.picNerd);
            this.tabSettings.Controls.Add(this.pnlDebug);
            this.tabSettings.Controls.Add(this.pnlSettings);
            this.tabSettings.Controls.Add(this.pnlRomSettings);
            this.tabSettings.Controls.Add(this.label17);
            this.tabSettings.Controls.Add(this.cboEB1);
            this.tabSettings.Location = new System.Drawing.Point(4, 29);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(1256, 932);
            this.tabSettings.TabIndex = 4;
            this.tabSettings.Text = "Settings";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Corbel", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(66, 515);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(515, 14);
            this.label26.TabIndex = 43;
            this.label26.Text = "Do you like VPtools ? Please consider donating a small amount to encourage further" +
                " development !";
            // 
            // butDonate
            // 
            this.butDonate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butDonate.BackgroundImage")));
            this.butDonate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butDonate.Location = new System.Drawing.Point(470, 549);
            this.butDonate.Name = "butDonate";
            this.butDonate.Size = new System.Drawing.Size(102, 57);
            this.butDonate.TabIndex = 42;
            this.toolTip1.SetToolTip(this.butDonate, ":-)");
            this.butDonate.UseVisualStyleBackColor = true;
            this.butDonate.Click += new System.EventHandler(this.butDonate_Click);
            // 
            // pnlDebug
            // 
            this.pnlDebug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDebug.Controls.Add(this.chkFilter);
            this.pnlDebug.Controls.Add(this.chkDebug);
            this.pnlDebug.Controls.Add(this.label25);
            this.pnlDebug.Controls.Add(this.butClearDump);
            this.pnlDebug.Controls.Add(this.txtJoy);
            this.pnlDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlDebug.Location = new System.Drawing.Point(634, 20);
            this.pnlDebug.Name = "pnlDebug";
            this.pnlDebug.Size = new System.Drawing.Size(397, 305);
            this.pnlDebug.TabIndex = 26;
            // 
            // chkFilter
            // 
            this.chkFilter.AutoSize = true;
            this.chkFilter.Checked = true;
            this.chkFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFilter.Location = new System.Drawing.Point(19, 276);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(170, 19);
            this.chkFilter.TabIndex = 7;
            this.chkFilter.Text = "Only show Joystick buttons";
            this.chkFilter.UseVisualStyleBackColor = true;
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(377, 6);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(15, 14);
            this.chkDebug.TabIndex = 6;
            this.chkDebug.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(16, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 15);
            this.label25.TabIndex = 5;
            this.label25.Text = "Input debug info : ";
            // 
            // butClearDump
            // 
            this.butClearDump.Location = new System.Drawing.Point(319, 275);
            this.butClearDump.Name = "butClearDump";
            this.butClearDump.Size = new System.Drawing.Size(47, 23);
            this.butClearDump.TabIndex = 4;
            this.butClearDump.Text = "clear";
            this.butClearDump.UseVisualStyleBackColor = true;
            this.butClearDump.Click += new System.EventHandler(this.butClearDump_Click);
            // 
            // txtJoy
            // 
            this.txtJoy.Location = new System.Drawing.Point(18, 27);
            this.txtJoy.Multiline = true;
            this.txtJoy.Name = "txtJoy";
            this.txtJoy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJoy.Size = new System.Drawing.Size(348, 240);
            this.txtJoy.TabIndex = 0;
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.Color.Plum;
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.Controls.Add(this.cboCollStart);
            this.pnlSettings.Controls.Add(this.chkSingle);
            this.pnlSettings.Controls.Add(this.butVPdir);
            this.pnlSettings.Controls.Add(this.butDir);
            this.pnlSettings.Controls.Add(this.chkScores);
            this.pnlSettings.Controls.Add(this.chkSSpartial);
            this.pnlSettings.Controls.Add(this.txtTablesDir);
            this.pnlSettings.Controls.Add(this.chkExternal);
            this.pnlSettings.Controls.Add(this.label32);
            this.pnlSettings.Controls.Add(this.label13);
            this.pnlSettings.Controls.Add(this.label24);
            this.pnlSettings.Controls.Add(this.cboRB);
            this.pnlSettings.Controls.Add(this.cboSB);
            this.pnlSettings.Controls.Add(this.cboLB);
            this.pnlSettings.Controls.Add(this.label20);
            this.pnlSettings.Controls.Add(this.label21);
            this.pnlSettings.Controls.Add(this.label19);
            this.pnlSettings.Controls.Add(this.label34);
            this.pnlSettings.Controls.Add(this.label16);
            this.pnlSettings.Controls.Add(this.txtThemedir);
            this.pnlSettings.Controls.Add(this.butSaveSettings);
            this.pnlSettings.Controls.Add(this.chkSounds);
            this.pnlSettings.Controls.Add(this.chkMax);
            this.pnlSettings.Controls.Add(this.chkTop);
            this.pnlSettings.Controls.Add(this.txtExternal);
            this.pnlSettings.Controls.Add(this.txtVPdir);
            this.pnlSettings.Controls.Add(this.butSearch);
            this.pnlSettings.Controls.Add(this.label28);
            this.pnlSettings.Controls.Add(this.label31);
            this.pnlSettings.Controls.Add(this.label41);
            this.pnlSettings.Controls.Add(this.label14);
            this.pnlSettings.Controls.Add(this.label12);
            this.pnlSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSettings.Location = new System.Drawing.Point(28, 20);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(545, 489);
            this.pnlSettings.TabIndex = 25;
            // 
            // cboCollStart
            // 
            this.cboCollStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "CollStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboCollStart.FormattingEnabled = true;
            this.cboCollStart.Location = new System.Drawing.Point(190, 358);
            this.cboCollStart.Name = "cboCollStart";
            this.cboCollStart.Size = new System.Drawing.Size(133, 23);
            this.cboCollStart.TabIndex = 44;
            this.cboCollStart.Text = global::VPtools.Properties.Settings.Default.CollStart;
            //
            // chkSingle
            // 
            this.chkSingle.AutoSize = true;
            this.chkSingle.Checked = global::VPtools.Properties.Settings.Default.singlePlayer;
            this.chkSingle.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "singlePlayer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSingle.Location = new System.Drawing.Point(8, 211);
            this.chkSingle.Name = "chkSingle";
            this.chkSingle.Size = new System.Drawing.Size(97, 19);
            this.chkSingle.TabIndex = 43;
            this.chkSingle.Text = "Single player";
            this.toolTip1.SetToolTip(this.chkSingle, "You\'re the only one entering scores");
            this.chkSingle.UseVisualStyleBackColor = true;
            // 
            // butVPdir
            // 
            this.butVPdir.BackgroundImage = global::VPtools.Properties.Resources.OPEN;
            this.butVPdir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.butVPdir.Location = new System.Drawing.Point(283, 58);
            this.butVPdir.Name = "butVPdir";
            this.butVPdir.Size = new System.Drawing.Size(32, 32);
            this.butVPdir.TabIndex = 40;
            this.butVPdir.UseVisualStyleBackColor = true;
            // 
            // chkScores
            // 
            this.chkScores.AutoSize = true;
            this.chkScores.Checked = global::VPtools.Properties.Settings.Default.EnterScores;
            this.chkScores.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "EnterScores", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkScores.Location = new System.Drawing.Point(191, 271);
            this.chkScores.Name = "chkScores";
            this.chkScores.Size = new System.Drawing.Size(126, 19);
            this.chkScores.TabIndex = 39;
            this.chkScores.Text = "Scores after game";
            this.toolTip1.SetToolTip(this.chkScores, "Score window will pop up after game end");
            this.chkScores.UseVisualStyleBackColor = true;
            // 
            // chkSSpartial
            // 
            this.chkSSpartial.AutoSize = true;
            this.chkSSpartial.Checked = global::VPtools.Properties.Settings.Default.SSpartial;
            this.chkSSpartial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "SSpartial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSSpartial.Location = new System.Drawing.Point(191, 241);
            this.chkSSpartial.Name = "chkSSpartial";
            this.chkSSpartial.Size = new System.Drawing.Size(124, 19);
            this.chkSSpartial.TabIndex = 38;
            this.chkSSpartial.Text = "Partial screenshot";
            this.toolTip1.SetToolTip(this.chkSSpartial, "Will cut off sides to fit");
            this.chkSSpartial.UseVisualStyleBackColor = true;
            // 
            // txtTablesDir
            // 
            this.txtTablesDir.Location = new System.Drawing.Point(8, 114);
            this.txtTablesDir.Name = "txtTablesDir";
            this.txtTablesDir.Size = new System.Drawing.Size(274, 21);
            this.txtTablesDir.TabIndex = 21;
            // 
            // chkExternal
            // 
            this.chkExternal.AutoSize = true;
            this.chkExternal.Checked = global::VPtools.Properties.Settings.Default.useExt;
            this.chkExternal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "useExt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExternal.Location = new System.Drawing.Point(191, 211);
            this.chkExternal.Name = "chkExternal";
            this.chkExternal.Size = new System.Drawing.Size(129, 19);
            this.chkExternal.TabIndex = 37;
            this.chkExternal.Text = "Use ext. command";
            this.chkExternal.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(293, 176);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(204, 15);
            this.label32.TabIndex = 36;
            this.label32.Text = "(will run INSTEAD of Visual Pinball !)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Crimson;
            this.label13.Location = new System.Drawing.Point(378, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(166, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "HotKey 4 Screenshot : Alt-S";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Crimson;
            this.label24.Location = new System.Drawing.Point(378, 14);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(122, 13);
            this.label24.TabIndex = 35;
            this.label24.Text = "HotKey 4 exit : Alt-X";
            // 
            // cboRB
            // 
            this.cboRB.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "RightButton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboRB.FormattingEnabled = true;
            this.cboRB.Items.AddRange(new object[] {
            "button1",
            "button2",
            "button3",
            "button4",
            "button5",
            "button6",
            "button7",
            "button8",
            "button9",
            "button10",
            "button11",
            "button12",
            "button13",
            "button14",
            "button15",
            "button16"});
            this.cboRB.Location = new System.Drawing.Point(246, 414);
            this.cboRB.Name = "cboRB";
            this.cboRB.Size = new System.Drawing.Size(77, 23);
            this.cboRB.TabIndex = 34;
            this.cboRB.Text = global::VPtools.Properties.Settings.Default.RightButton;
            this.cboRB.SelectedIndexChanged += new System.EventHandler(this.cboRB_SelectedIndexChanged);

            // 
            // cboSB
            // 
            this.cboSB.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "StartButton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboSB.DropDownWidth = 117;
            this.cboSB.FormattingEnabled = true;
            this.cboSB.Items.AddRange(new object[] {
            "button1",
            "button2",
            "button3",
            "button4",
            "button5",
            "button6",
            "button7",
            "button8",
            "button9",
            "button10",
            "button11",
            "button12",
            "button13",
            "button14",
            "button15",
            "button16"});
            this.cboSB.Location = new System.Drawing.Point(77, 454);
            this.cboSB.Name = "cboSB";
            this.cboSB.Size = new System.Drawing.Size(73, 23);
            this.cboSB.TabIndex = 33;
            this.cboSB.Text = global::VPtools.Properties.Settings.Default.StartButton;
            // 
            // cboLB
            // 
            this.cboLB.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "LeftButton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboLB.DropDownWidth = 117;
            this.cboLB.FormattingEnabled = true;
            this.cboLB.Items.AddRange(new object[] {
            "button1",
            "button2",
            "button3",
            "button4",
            "button5",
            "button6",
            "button7",
            "button8",
            "button9",
            "button10",
            "button11",
            "button12",
            "button13",
            "button14",
            "button15",
            "button16"});
            this.cboLB.Location = new System.Drawing.Point(77, 414);
            this.cboLB.Name = "cboLB";
            this.cboLB.Size = new System.Drawing.Size(73, 23);
            this.cboLB.TabIndex = 33;
            this.cboLB.Text = global::VPtools.Properties.Settings.Default.LeftButton;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(174, 417);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 15);
            this.label20.TabIndex = 31;
            this.label20.Text = "Right button";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 457);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 15);
            this.label21.TabIndex = 31;
            this.label21.Text = "Start button";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 417);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 15);
            this.label19.TabIndex = 31;
            this.label19.Text = "Left button";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(9, 358);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(118, 15);
            this.label34.TabIndex = 30;
            this.label34.Text = "Start with collection :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 325);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 15);
            this.label16.TabIndex = 30;
            this.label16.Text = "Theme dir. name :";
            // 
            // txtThemedir
            // 
            this.txtThemedir.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "ThemeDir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtThemedir.Location = new System.Drawing.Point(191, 322);
            this.txtThemedir.Name = "txtThemedir";
            this.txtThemedir.Size = new System.Drawing.Size(132, 21);
            this.txtThemedir.TabIndex = 29;
            this.txtThemedir.Text = global::VPtools.Properties.Settings.Default.ThemeDir;
            // 
            // chkSounds
            // 
            this.chkSounds.AutoSize = true;
            this.chkSounds.Checked = global::VPtools.Properties.Settings.Default.PlaySounds;
            this.chkSounds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSounds.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "PlaySounds", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSounds.Location = new System.Drawing.Point(8, 271);
            this.chkSounds.Name = "chkSounds";
            this.chkSounds.Size = new System.Drawing.Size(94, 19);
            this.chkSounds.TabIndex = 27;
            this.chkSounds.Text = "Play Sounds";
            this.chkSounds.UseVisualStyleBackColor = true;

            // 
            // chkMax
            // 
            this.chkMax.AutoSize = true;
            this.chkMax.Checked = global::VPtools.Properties.Settings.Default.Maximized;
            this.chkMax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMax.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "Maximized", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMax.Location = new System.Drawing.Point(8, 241);
            this.chkMax.Name = "chkMax";
            this.chkMax.Size = new System.Drawing.Size(115, 19);
            this.chkMax.TabIndex = 26;
            this.chkMax.Text = "Start Maximized";
            this.chkMax.UseVisualStyleBackColor = true;

            // 
            // chkTop
            // 
            this.chkTop.AutoSize = true;
            this.chkTop.Checked = global::VPtools.Properties.Settings.Default.AlwaysOnTop;
            this.chkTop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::VPtools.Properties.Settings.Default, "AlwaysOnTop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTop.Location = new System.Drawing.Point(8, 296);
            this.chkTop.Name = "chkTop";
            this.chkTop.Size = new System.Drawing.Size(104, 19);
            this.chkTop.TabIndex = 25;
            this.chkTop.Text = "Always on Top";
            this.chkTop.UseVisualStyleBackColor = true;

            // 
            // txtExternal
            // 
            this.txtExternal.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "extpath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtExternal.Location = new System.Drawing.Point(8, 172);
            this.txtExternal.Name = "txtExternal";
            this.txtExternal.Size = new System.Drawing.Size(274, 21);
            this.txtExternal.TabIndex = 21;
            this.txtExternal.Text = global::VPtools.Properties.Settings.Default.extpath;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(6, 390);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(69, 16);
            this.label28.TabIndex = 24;
            this.label28.Text = "Cabinet :";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 152);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(244, 15);
            this.label31.TabIndex = 22;
            this.label31.Text = "(optional) Path to external command/script :";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 96);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(101, 15);
            this.label41.TabIndex = 22;
            this.label41.Text = "Tables Directory :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(8, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 16);
            this.label14.TabIndex = 24;
            this.label14.Text = "Launcher Settings";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(230, 15);
            this.label12.TabIndex = 22;
            this.label12.Text = "Location of Visual Pinball (VpinballX.exe)";
            // 
            // pnlRomSettings
            // 
            this.pnlRomSettings.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlRomSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRomSettings.Controls.Add(this.label10);
            this.pnlRomSettings.Controls.Add(this.butGSfreeplay);
            this.pnlRomSettings.Controls.Add(this.label9);
            this.pnlRomSettings.Controls.Add(this.label11);
            this.pnlRomSettings.Controls.Add(this.chkDOT);
            this.pnlRomSettings.Controls.Add(this.label18);
            this.pnlRomSettings.Enabled = false;
            this.pnlRomSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlRomSettings.Location = new System.Drawing.Point(28, 624);
            this.pnlRomSettings.Name = "pnlRomSettings";
            this.pnlRomSettings.Size = new System.Drawing.Size(545, 165);
            this.pnlRomSettings.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(388, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 15);
            this.label10.TabIndex = 21;
            this.label10.Text = "*OK, just one (for now)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(397, 16);
            this.label9.TabIndex = 20;
            this.label9.Text = "Here you change various* settings of a WPC game (experimental)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(313, 15);
            this.label11.TabIndex = 20;
            this.label11.Text = "you need to have a running WPC rom  for these settings !";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(8, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 16);
            this.label18.TabIndex = 24;
            this.label18.Text = "Roms Settings";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(24, 737);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(228, 19);
            this.label17.TabIndex = 31;
            this.label17.Text = "Exit button  (not used anymore)";
            this.label17.Visible = false;
            // 
            // cboEB1
            // 
            this.cboEB1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::VPtools.Properties.Settings.Default, "ExitButton1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboEB1.DropDownWidth = 117;
            this.cboEB1.FormattingEnabled = true;
            this.cboEB1.Items.AddRange(new object[] {
            "button1",
            "button2",
            "button3",
            "button4",
            "button5",
            "button6",
            "button7",
            "button8",
            "button9",
            "button10",
            "button11",
            "button12",
            "button13",
            "button14",
            "button15",
            "button16"});
            this.cboEB1.Location = new System.Drawing.Point(258, 737);
            this.cboEB1.Name = "cboEB1";
            this.cboEB1.Size = new System.Drawing.Size(77, 27);
            this.cboEB1.TabIndex = 33;
            this.cboEB1.Text = global::VPtools.Properties.Settings.Default.ExitButton1;
            this.cboEB1.Visible = false;
            // 
            // tabHelp
            // 
            this.tabHelp.Controls.Add(this.txtHelp);
            this.tabHelp.Location = new System.Drawing.Point(4, 29);
            this.tabHelp.Name = "tabHelp";
            this.tabHelp.Size = new System.Drawing.Size(1256, 932);
            this.tabHelp.TabIndex = 3;
            this.tabHelp.Text = "Help !";
            this.tabHelp.UseVisualStyleBackColor = true;
            // 
            // txtHelp
            // 
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHelp.Location = new System.Drawing.Point(0, 0);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(1256, 932);
            this.txtHelp.TabIndex = 0;
            // 
            // tmrLoading
            // 
            this.tmrLoading.Interval = 150;
            this.tmrCheck.Enabled = true;
            this.tmrCheck.Interval = 1000;

            // 
            // frmVPtools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MistyRose;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1264, 965);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmVPtools";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VPtools by CysaLio";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVPtools_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picNerd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCow)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabLaunch.ResumeLayout(false);
            this.pnlGames.ResumeLayout(false);
            this.pnlGamesRight.ResumeLayout(false);
            this.tabControlGame.ResumeLayout(false);
            this.tabPic.ResumeLayout(false);
            this.pnlPic.ResumeLayout(false);
            this.pnlPicBot.ResumeLayout(false);
            this.pnlPicBot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShot2)).EndInit();
            this.tabGameScores.ResumeLayout(false);
            this.tabGameScores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScoresGame)).EndInit();
            this.tabSessions.ResumeLayout(false);
            this.tabSessions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScoresSessions)).EndInit();
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlHud.ResumeLayout(false);
            this.pnlHudRight.ResumeLayout(false);
            this.pnlHudLeft.ResumeLayout(false);
            this.pnlHudLeft.PerformLayout();
            this.pnlHudmid.ResumeLayout(false);
            this.pnlHudmid.PerformLayout();
            this.tabRoms.ResumeLayout(false);
            this.tabRoms.PerformLayout();
            this.pnlActions.ResumeLayout(false);
            this.pnlActions.PerformLayout();
            this.pnlRomInfo.ResumeLayout(false);
            this.pnlRomInfo.PerformLayout();
            this.pnlPos.ResumeLayout(false);
            this.pnlPos.PerformLayout();
            this.pnlROM.ResumeLayout(false);
            this.pnlROM.PerformLayout();
            this.pnlCoin.ResumeLayout(false);
            this.pnlCoin.PerformLayout();
            this.tabColl.ResumeLayout(false);
            this.tlpColl.ResumeLayout(false);
            this.tlpColl.PerformLayout();
            this.pnlCollSelect.ResumeLayout(false);
            this.pnlCollSelect.PerformLayout();
            this.pnlColl.ResumeLayout(false);
            this.pnlCollBot.ResumeLayout(false);
            this.pnlCollHeader.ResumeLayout(false);
            this.pnlCollHeader.PerformLayout();
            this.tabScores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgScores)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPlayers.ResumeLayout(false);
            this.tabPlayers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScoresPlayer)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabSess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSessions)).EndInit();
            this.tabData.ResumeLayout(false);
            this.tabData.PerformLayout();
            this.pnlDataBot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).EndInit();
            this.pnlDataTop.ResumeLayout(false);
            this.pnlDataTop.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.pnlDebug.ResumeLayout(false);
            this.pnlDebug.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlRomSettings.ResumeLayout(false);
            this.pnlRomSettings.PerformLayout();
            this.tabHelp.ResumeLayout(false);
            this.tabHelp.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel pnlROM;
        internal System.Windows.Forms.Label lblY;
        internal System.Windows.Forms.Label lblX;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Button butROMstop;
        internal System.Windows.Forms.Button butROMopts;
        internal System.Windows.Forms.Button butSetAllPos;
        internal System.Windows.Forms.Button butSetPos;
        internal System.Windows.Forms.ImageList imageList1;
        internal System.Windows.Forms.Button butDMD;
        internal System.Windows.Forms.Button butROM;
        internal System.Windows.Forms.Timer tmrJoy;
        internal System.Windows.Forms.TabPage tabData;
        internal System.Windows.Forms.TextBox txtDump;
        internal System.Windows.Forms.TabPage tabHelp;
        internal System.Windows.Forms.TextBox txtHelp;
       
        internal System.Windows.Forms.TabPage tabSettings;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox txtTablesDir;
        internal System.Windows.Forms.Button butUncheck;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TreeView tvRoms;
        internal System.Windows.Forms.Panel pnlRomSettings;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Button butGSfreeplay;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.CheckBox chkDOT;
        internal System.Windows.Forms.Label label11;
        
        internal System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.TabPage tabRoms;
        internal System.Windows.Forms.Panel pnlRomInfo;
        internal System.Windows.Forms.Label lblName;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblProgress;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label lblCount;
        internal System.Windows.Forms.Panel pnlActions;
       
        internal System.Windows.Forms.Label lblW;
        internal System.Windows.Forms.Label lblH;
        internal System.Windows.Forms.CheckBox chkWPC;
       
        internal System.Windows.Forms.Panel pnlPos;
        internal System.Windows.Forms.CheckBox chkJIT;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.CheckBox chkExtDMD;
        internal System.Windows.Forms.CheckBox chkDD;
        internal System.Windows.Forms.Panel pnlCoin;
        internal System.Windows.Forms.Button butNVRAM;
        internal System.Windows.Forms.Button butRomEnter;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Button butROMfwd;
        internal System.Windows.Forms.Button butROMesc;
        internal System.Windows.Forms.Button butROMback;
        internal System.Windows.Forms.Label lblUseKeyboard;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label lblActions;
        internal System.Windows.Forms.Panel pnlInfo;
        internal System.Windows.Forms.TabPage tabLaunch;
        internal System.Windows.Forms.Button butReload;
        internal System.Windows.Forms.Button butLaunch;
        internal System.Windows.Forms.TextBox txtGameInfo;
        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.Panel pnlGames;
        internal System.Windows.Forms.Panel pnlHud;
        internal System.Windows.Forms.Timer tmrLoading;
        internal System.Windows.Forms.ProgressBar pbLoading;
        internal System.Windows.Forms.ProgressBar pbRomload;
        internal System.Windows.Forms.Label label41;
        internal System.Windows.Forms.Button butSearch;
        internal System.Windows.Forms.Panel pnlSettings;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Button butSaveSettings;
        internal System.Windows.Forms.CheckBox chkSounds;
        internal System.Windows.Forms.CheckBox chkMax;
        internal System.Windows.Forms.CheckBox chkTop;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtThemedir;
	    private System.Windows.Forms.Label label17;
		public System.Windows.Forms.ComboBox cboEB1;
		public System.Windows.Forms.ComboBox cboSB;
		public System.Windows.Forms.ComboBox cboLB;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
	    private System.Windows.Forms.Label label19;
	    public System.Windows.Forms.DataGridView dgLog;
        internal System.Windows.Forms.Label lblNrPlays;
		internal System.Windows.Forms.Label lblNrGames;
		internal System.Windows.Forms.Label label23;
		internal System.Windows.Forms.Label label15;
	    public System.Windows.Forms.ComboBox cboRB;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnlDebug;
        public System.Windows.Forms.TextBox txtJoy;
        private System.Windows.Forms.Button butClearDump;
	    private System.Windows.Forms.Label label25;
        public System.Windows.Forms.ComboBox cboColl;
        private System.Windows.Forms.TabPage tabColl;
	    internal System.Windows.Forms.Label label28;
	    internal System.Windows.Forms.Label label18;
        public System.Windows.Forms.ListBox listTables;
        public System.Windows.Forms.ListBox listColl;
	    private System.Windows.Forms.Label label27;
	    internal System.Windows.Forms.Label label31;
	    private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtExternal;
        public System.Windows.Forms.CheckBox chkExternal;
        public System.Windows.Forms.Timer tmrCheck;
        public System.Windows.Forms.TextBox txtPL4;
        public System.Windows.Forms.TextBox txtPL2;
        public System.Windows.Forms.TextBox txtPL3;
        public System.Windows.Forms.TextBox txtPL1;
	    internal System.Windows.Forms.Label label33;
	    internal System.Windows.Forms.Label label35;
        public System.Windows.Forms.CheckBox chkLaunched;
        public System.Windows.Forms.PictureBox picShot2;
        public System.Windows.Forms.Label lblGameName;
        private System.Windows.Forms.Panel pnlHudLeft;
        private System.Windows.Forms.Panel pnlHudRight;
        public System.Windows.Forms.CheckBox chkSSpartial;
        public System.Windows.Forms.Label lblLoading;
        public System.Windows.Forms.Panel pnlGamesRight;
        public System.Windows.Forms.Panel pnlPicBot;
        public System.Windows.Forms.Panel pnlPic;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Panel pnlHudmid;
        public System.Windows.Forms.CheckBox chkDebug;
        public System.Windows.Forms.Button butScores;
        public System.Windows.Forms.CheckBox chkScores;
        private System.Windows.Forms.TabPage tabScores;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel pnlDataBot;
        private System.Windows.Forms.Panel pnlDataTop;
        public System.Windows.Forms.Label lblEndGame;
        public System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.Button butOpenDir;
        public System.Windows.Forms.Button butDir;
        private System.Windows.Forms.PictureBox picNerd;
        internal System.Windows.Forms.Button butDemo;
        public System.Windows.Forms.CheckBox chkEdit;
        public System.Windows.Forms.Button butSpy;
        private System.Windows.Forms.TabPage tabPic;
        private System.Windows.Forms.TabPage tabGameScores;
        private System.Windows.Forms.TabPage tabSessions;
        public System.Windows.Forms.TabControl tabControlGame;
        public System.Windows.Forms.DataGridView dgScoresGame;
        public System.Windows.Forms.DataGridView dgScoresSessions;
        public System.Windows.Forms.Label lblGamenameScores;
        public System.Windows.Forms.Label lblGamenameSessions;
        public System.Windows.Forms.DataGridView dgScores;
        public System.Windows.Forms.ListBox listScTables;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabInfo;
        public System.Windows.Forms.TextBox txtInfo;
        public System.Windows.Forms.Button butCollDel;
        public System.Windows.Forms.Button butCollDelItem;
	    public System.Windows.Forms.Label lblSelTables;
        public System.Windows.Forms.Button butDelGame;
        public System.Windows.Forms.Label lblDataMsg;
        public System.Windows.Forms.Label lblF2;
        public System.Windows.Forms.ComboBox cboPL1;
        public System.Windows.Forms.ComboBox cboPL4;
        public System.Windows.Forms.ComboBox cboPL3;
        public System.Windows.Forms.ComboBox cboPL2;
        private System.Windows.Forms.TabPage tabPlayers;
        public System.Windows.Forms.DataGridView dgScoresPlayer;
        public System.Windows.Forms.ListBox listPlayers;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblPlayers;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label lblScoresPlayer;
        public System.Windows.Forms.Label lblPlayerName;
        public System.Windows.Forms.Button butVPdir;
        public System.Windows.Forms.TextBox txtVPdir;
        private System.Windows.Forms.Panel pnlColl;
        private System.Windows.Forms.Panel pnlCollBot;
        private System.Windows.Forms.Panel pnlCollRight;
        public System.Windows.Forms.ListBox listCollSel;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.Button butAdd2Sel;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Button butNewColl;
        public System.Windows.Forms.Button butClearColl;
        public System.Windows.Forms.TextBox txtCollName;
        private System.Windows.Forms.Panel pnlCollSelect;
        private System.Windows.Forms.Panel pnlCollHeader;

        public System.Windows.Forms.TableLayoutPanel tlpColl;
        public System.Windows.Forms.PictureBox picCow;
        internal System.Windows.Forms.Button butLaunchFC;
        public System.Windows.Forms.Label lblScores;
        private System.Windows.Forms.CheckBox chkSingle;
        public System.Windows.Forms.Label lblPlayerNumbers;
        public System.Windows.Forms.CheckBox chkIcons;
        public System.Windows.Forms.ListView listGames;
        public System.Windows.Forms.ColumnHeader colName;
        public System.Windows.Forms.ColumnHeader colFile;
        public System.Windows.Forms.ColumnHeader colSize;
        public System.Windows.Forms.ColumnHeader colCreated;
        public System.Windows.Forms.ColumnHeader colPlays;
        public System.Windows.Forms.TabPage tabSess;
        public System.Windows.Forms.DataGridView dgSessions;
        public System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.ComboBox cboCollStart;
        public System.Windows.Forms.Button butRand;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button butDonate;
        private System.Windows.Forms.CheckBox chkPosOnly;
    }
}
