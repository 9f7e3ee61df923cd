/*
 * Reads and edits Visual PinMame ROM settings under the current user's registry, and runs a
 * selected ROM through a VPinMAMELib Controller. Romstart checks for the PinMame key and fills
 * tvRoms with the ROM subkeys. Double-clicking a ROM expands its values, stores its name in
 * _keyName and loads its DMD geometry and flags into lblX/lblY/lblW/lblH and three checkboxes.
 * Those labels are the shared buffer between reads and writes: the dummy DMD window and the 500 ms
 * timer update them, and the save buttons write them back to one ROM or to every checked ROM. The
 * controller in _vp is created on the first ROM start and reused afterwards; stopping it re-reads
 * the registry and turns the timer off.
 */
namespace VPtools
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Threading;
    using VPinMAMELib;
    using Microsoft.Win32;
    using VPtools.Properties;



    public partial class frmVPtools : Form
    {
        /// <summary>
        /// Set by ExpandRomNode when a ROM key opens; butDMD_Click only tests it for null, as a
        /// sign that some ROM has been expanded.
        /// </summary>
        private RegistryKey _rk;
        /// <summary>
        /// Name of the last ROM subkey that ExpandRomNode opened. Every single-ROM registry read
        /// and write builds its path from it, and butROM_Click passes it to the controller as the
        /// game name.
        /// </summary>
        private string _keyName;
        /// <summary>
        /// Created lazily by butROM_Click and kept after Stop, so a later start reuses the same
        /// controller. A non-null value makes double-click and the DMD button stop it before they
        /// touch another ROM.
        /// </summary>
        private Controller _vp;
        private const int S11_SWADVANCE = -1;
        private const int S11_SWUPDN = -2;
        private const int S11_SWCPUDIAG = -3;
        private const int S11_SWSOUNDDIAG = -4;
        private const int WPC_Escape = 5;
        private const int WPC_Down = 6;
        
        private const int WPC_Up = 7;
        private const int WPC_Enter = 8;
        /// <summary>
        /// Replaced by the controller's ChangedNVRAM on each ROM start and on each "nv" click;
        /// butNVRAM_Click reads it as rows of three columns.
        /// </summary>
        object[,] _NVRAM = new object[8000, 8000];
        /// <summary>
        /// Used only in FormClosing, to release hotkey id 0 for this window's handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// InitializeComponent must run first, because setHelpText writes into txtHelp, which it
        /// creates.
        /// </summary>
        public frmVPtools()
        {
            this.InitializeComponent();

            // Version of the entry assembly, logged once at startup; Form1_Load separately puts
            // the executing assembly's version into the caption.
            string _version = Assembly.GetEntryAssembly().GetName().Version.ToString();
            clsUtil.logMsg("VPtools started : v" + _version + "\r\n", "iVPT01");
            setHelpText();
            // clsDB.Alter is called only when clsDB holds a connection; otherwise only an error
            // line is logged and startup continues.
            if (clsDB.conn != null) 
            {
                clsUtil.logMsg("DB OK ", "iVPT02");
                clsDB.Alter();
            }
            else
                clsUtil.logMsg("DB ERROR", "eVPT"); 
        }

        /// <summary>
        /// Public entry that fills the ROM tree. The node-count guard makes repeated calls do
        /// nothing once the tree is filled. If the PinMame key has no subkeys, no root node is
        /// added, so the next call runs the whole check again.
        /// </summary>
        public void Romstart()
        {
            if (tvRoms.Nodes.Count > 0)
                return; // do once
            
            this.pnlRomInfo.Visible = false;
            this.toolTip1.SetToolTip(pnlPos, "Values will be updated as you move/resize display window");
            this.toolTip1.SetToolTip(butDMD, "Start a fake DMD display to set position & size");
            clsUtil.logMsg("PinMame check :\r\n", "iPM");
            // search visual pinmame settings
            if (CheckPBA("Software\\Freeware\\Visual PinMame", "Visual PinMame", ""))
            {
                CheckRoms("Software\\Freeware\\Visual PinMame");
            }
            else
            {
                MessageBox.Show("PinMame not found in key \r\nSoftware\\Freeware\\Visual PinMame", "VPtools", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                clsUtil.logMsg("PinMame not found in key \r\nSoftware\\Freeware\\Visual PinMame :\r\n", "???");
            }
        }
        /// <summary>
        /// The length test stops an empty or very short tables path from overwriting the stored
        /// TablesDir. Save then persists every setting, including those the designer bound with
        /// OnPropertyChanged, which have already been copied into Settings.Default as the user
        /// edited them.
        /// </summary>
        private void frmVPtools_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (txtTablesDir.Text.Length > 5)
                VPtools.Properties.Settings.Default.TablesDir = txtTablesDir.Text;
            
            // store settings
            VPtools.Properties.Settings.Default.Save();

            // unregister hotkey
            UnregisterHotKey(this.Handle, 0);
        }

        /// <summary>
        /// Builds one root node, "Installed Roms", with one checked child per subkey of p_subkey.
        /// Callers clear the tree first, so the root is always Nodes[0], which this method and
        /// butSetAllPos rely on. Without subkeys no root is added. Any exception is shown in a
        /// message box and the tree keeps what was added so far.
        /// </summary>
        private void CheckRoms(string p_subkey)
        {
            // check for Games..
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(p_subkey))
                {
                    txtDump.AppendText("Checking ROMs..\r\n\r\n");
                    if (rk != null)
                    {
                        // The count shown is the number of ROM subkeys, not values; ExpandRomNode
                        // later overwrites it with a value count.
                        lblCount.Text = rk.SubKeyCount.ToString();
                        lblName.Text = p_subkey;
                        Array rkn = rk.GetSubKeyNames();
                        if (rkn.Length > 0)
                        {
                            pbRomload.Visible = true;
                            pbRomload.Value = 0;
                            // The bar advances once per subkey name, so it ends exactly at
                            // Maximum; for 120 ROMs, Maximum is 120 and the last increment brings
                            // Value to 120.
                            pbRomload.Maximum = rkn.Length; 
                            TreeNode tn = new TreeNode("Installed Roms");
                            tvRoms.Nodes.Add(tn);
                            foreach (string rkns in rkn)
                            {
                                TreeNode sSubNode = new TreeNode(rkns);
                                // Every ROM starts checked, so "save 2 all" targets all ROMs until
                                // the user unchecks some or uses the U/C button.
                                sSubNode.Checked = true;
                                tvRoms.Nodes[0].Nodes.Add(sSubNode);
                                pbRomload.Value++;
                            }
                            tvRoms.Nodes[0].ExpandAll();
                            pbRomload.Visible = false;
                        }

                    }
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void butUncheck_Click(object sender, EventArgs e)
        {
            // The button caption is the toggle state: "U" means the next click unchecks all and
            // "C" means it checks all. It must start as "U", as set in the designer. Without ROMs
            // there is no root node and nothing to check.
            if (tvRoms.Nodes.Count == 0) return;
            if (butUncheck.Text == "U")
            {
                foreach (var n in tvRoms.Nodes[0].Nodes)
                    ((TreeNode)n).Checked = false;

                butUncheck.Text = "C";
            }
            else
            {
                foreach (var n in tvRoms.Nodes[0].Nodes)
                    ((TreeNode)n).Checked = true;
                butUncheck.Text = "U";
            }
        }

        private void getPosfromReg()
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Freeware\\Visual PinMame\\" + _keyName))
            {
                try
                {
                    // The key and all seven values must exist and cast to int. A missing key or
                    // value throws here, the catch stops the polling of a running ROM and shows a
                    // message, and the labels keep their previous text.
                    int _dw = (int)rk.GetValue("dmd_width");
                    int _dh = (int)rk.GetValue("dmd_height");
                    int _dx = (int)rk.GetValue("dmd_pos_x");
                    int _dy = (int)rk.GetValue("dmd_pos_y");
                    lblX.Text = _dx.ToString();
                    lblY.Text = _dy.ToString();
                    lblW.Text = _dw.ToString();
                    lblH.Text = _dh.ToString();
                    // Any positive value counts as enabled, which matches the 1/0 values that
                    // butSetPos and butSetAllPos write. showwindmd is not read; the checkbox
                    // follows showpindmd alone.
                    if ((int)rk.GetValue("ddraw") > 0)
                        chkDD.Checked = true;
                    else
                        chkDD.Checked = false;
                    if ((int)rk.GetValue("showpindmd") > 0)
                        chkExtDMD.Checked = true;
                    else
                        chkExtDMD.Checked = false;
                    if ((int)rk.GetValue("at91jit") > 0)
                        chkJIT.Checked = true;
                    else
                        chkJIT.Checked = false;

                }
                catch (Exception e)
                {
                    tmrPM.Enabled = false;
                    MessageBox.Show(e.Message);
                }
            }
        }
        /// <summary>
        /// Writes the labels and checkboxes to the current ROM's key, opened writable. Labels still
        /// showing the designer's "?" make int.Parse throw, and a missing key gives a null rk. Both
        /// cases end in the catch's message, and nothing after the failing line is written.
        /// </summary>
        private void butSetPos_Click(object sender, EventArgs e)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Freeware\\Visual PinMame\\" + _keyName, true))
            {
                try
                {
                    rk.SetValue("dmd_width", int.Parse(lblW.Text));
                    rk.SetValue("dmd_height", int.Parse(lblH.Text));
                    rk.SetValue("dmd_pos_x", int.Parse(lblX.Text));
                    rk.SetValue("dmd_pos_y", int.Parse(lblY.Text));
                    if (chkDD.Checked)
                        rk.SetValue("ddraw", 1);
                    else
                        rk.SetValue("ddraw", 0);
                    // showpindmd and showwindmd are always written as a complementary pair: ext.
                    // DMD checked gives 1/0, unchecked gives 0/1.
                    if (chkExtDMD.Checked)
                    {
                        rk.SetValue("showpindmd", 1);
                        rk.SetValue("showwindmd", 0);
                    }
                    else
                    {
                        rk.SetValue("showpindmd", 0);
                        rk.SetValue("showwindmd", 1);
                    }
                    if (chkJIT.Checked)
                        rk.SetValue("at91jit", 1);
                    else
                        rk.SetValue("at91jit", 0);

                    MessageBox.Show("OK, values saved to : " + _keyName + "\r\n\r\nTo save DMD position correctly : \r\nEnable 'Cabinet Mode' in Rom options, if you use 2 or more screens");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Setting values to key failed : " + ex.Message, "VPtools", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// After confirmation, copies the current labels and flags to every checked ROM directly
        /// under the root. Nodes holding value lines one level deeper are never visited. Nothing
        /// already written is undone when a later key fails.
        /// </summary>
        private void butSetAllPos_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to save these settings to ALL selected Roms ?",
                                 "Save settings", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            { 
                pbRomload.Visible = true;
                pbRomload.Value = 0;
                // Maximum counts all ROM nodes, but Value only advances for checked keys that were
                // written. With 100 ROMs and 40 unchecked, the bar stops at 60 of 100.
                pbRomload.Maximum = tvRoms.Nodes[0].GetNodeCount(false);
                // The three flags are turned into 0/1 once, before the loop, so every ROM gets the
                // same values.
                int _dd = 0; ;
                if (chkDD.Checked)
                    _dd = 1;
                int _exd = 0;
                if (chkExtDMD.Checked)
                    _exd = 1;
                int _jit = 0;
                if (chkJIT.Checked)
                    _jit = 1;
                foreach (TreeNode node in tvRoms.Nodes[0].Nodes)
                {
                    // Skips unchecked nodes and nodes without a name, since an empty name would
                    // leave only the PinMame key path with a trailing separator.
                    if ((node.Checked) && (node.Text != ""))
                    {
                        using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Freeware\\Visual PinMame\\" + node.Text, true))
                        {
                            // ROMs whose key no longer exists are skipped silently and do not stop
                            // the loop.
                            if (rk != null)
                            {
                                try
                                {
                                    // Position only writes just dmd_pos_x and dmd_pos_y. For
                                    // example, with lblX "100" and lblY "50", each key gets x=100
                                    // and y=50, and its size and flags stay as they were.
                                    if (chkPosOnly.Checked)
                                    {
                                        rk.SetValue("dmd_pos_x", int.Parse(lblX.Text));
                                        rk.SetValue("dmd_pos_y", int.Parse(lblY.Text));
                                    }
                                    else
                                    {
                                        rk.SetValue("dmd_pos_x", int.Parse(lblX.Text));
                                        rk.SetValue("dmd_pos_y", int.Parse(lblY.Text));
                                        rk.SetValue("dmd_width", int.Parse(lblW.Text));
                                        rk.SetValue("dmd_height", int.Parse(lblH.Text));
                                        rk.SetValue("ddraw", _dd);
                                        rk.SetValue("at91jit", _jit);
                                        rk.SetValue("showpindmd", _exd);
                                        if (_exd > 0)
                                            rk.SetValue("showwindmd", 0);
                                        else
                                            rk.SetValue("showwindmd", 1);
                                    }
                                    pbRomload.Value++;
                                }
                                catch (Exception ex)
                                {
                                    // The first failing key ends the whole run. ROMs earlier in
                                    // the tree keep the new values and later ones keep the old.
                                    MessageBox.Show("Setting values to key " + node.Text + " failed, quitting : " + ex.Message, "VPtools", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                    }
                }
                MessageBox.Show("OK, values saved to all installed ROMs ");
                pbRomload.Visible = false;
            }
        }
        /// <summary>
        /// Lists every value of one ROM key as a "name : value" child of p_node and records the key
        /// in _rk and _keyName. It then always calls getPosfromReg, even after an exception. If the
        /// key is missing, _keyName keeps the previous ROM, so the labels then show that ROM's
        /// values.
        /// </summary>
        private void ExpandRomNode(TreeNode p_node, string p_key)
        {
            this.pnlActions.Visible = false;
            // show all valuenames & values in this key (if any)
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Freeware\\Visual PinMame\\" + p_key))
                {
                    txtDump.AppendText("Expanding " + p_key + "..\r\n\r\n");
                    lblProgress.Text = "Getting values..";
                    if (rk != null)
                    {
                        _rk = rk; _keyName = p_key;
                        lblActions.Text = "Actions for " + p_key;
                        lblCount.Text = rk.ValueCount.ToString();
                        lblName.Text = rk.Name;
                        // A freshly expanded ROM is not running yet, so the WPC settings panel is
                        // disabled and the start button enabled.
                        pnlRomSettings.Enabled = false;
                        butROM.Enabled = true;
                        // expand ROM node
                        Array rkn = rk.GetValueNames();
                        string ms = "";
                        if (rkn.Length > 0)
                        {
                            pbRomload.Visible = true;
                            pbRomload.Maximum = rkn.Length;
                            pbRomload.Value = 0;

                            txtDump.AppendText("subkeys (" + rkn.Length + ") : \r\n");

                            foreach (var rkns in rkn)
                            {
                                // Values that read back as null get no node and no progress step,
                                // so the bar can stop short of Maximum but never goes past it.
                                var txt = rk.GetValue((string)rkns);
                                if (txt != null)
                                {
                                    pbRomload.Value++;
                                    ms = txt.ToString();
                                    // A value named dmd_width holding 512 becomes the node text
                                    // "dmd_width : 512".
                                    TreeNode sSubNode = new TreeNode((string)rkns + " : " + ms);
                                    p_node.Nodes.Add(sSubNode);
                                    txtDump.AppendText("\r\n" + rkns);  // list values , for Roms editor
                                }
                            }
                            lblProgress.Text = "";
                            txtDump.AppendText("\r\n\r\n");
                            pbRomload.Visible = false;
                        }
                     
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            getPosfromReg();
            pnlActions.Visible = true;
        }
        /// <summary>
        /// Tree levels are: root "Installed Roms" at 0, ROMs at 1, value lines at 2. Value lines
        /// are ignored. The root refreshes the whole list. A ROM node is expanded after any running
        /// ROM has been stopped.
        /// </summary>
        private void tvRoms_DoubleClick(object sender, EventArgs e)
        {
            TreeNode selectedThisNode = tvRoms.SelectedNode;
            if (selectedThisNode == null)
                return;

            if (selectedThisNode.Level == 2)
                return;

            if (selectedThisNode.Text == "Installed Roms")
            {
                // Clearing before CheckRoms keeps the new root at Nodes[0]; otherwise a second
                // root would be added after the old one.
                tvRoms.Nodes.Clear();
                CheckRoms("Software\\Freeware\\Visual PinMame");
                MessageBox.Show("Rom list refreshed");
                return;
            }
            // Stops the controller so it doesn't keep running while _keyName switches to another
            // ROM.
            if (_vp != null)
                butROMstop_Click(null, null);
            // Removes the earlier value lines so that expanding the same ROM twice doesn't
            // duplicate them.
            selectedThisNode.Nodes.Clear(); // Remove all ?
            ExpandRomNode(selectedThisNode, selectedThisNode.Text);
        }

    	void tvRoms_Click_1(object sender, EventArgs e)
		{
		}


        private void butDMD_Click(object sender, EventArgs e)
        {
            if (_rk == null)
                return;
            if (_vp != null)
                butROMstop_Click(null, null);
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Freeware\\Visual PinMame\\" + _keyName))
            {
                try
                {
                    int _dw = (int)rk.GetValue("dmd_width");
                    int _dh = (int)rk.GetValue("dmd_height");
                    int _dx = (int)rk.GetValue("dmd_pos_x");
                    int _dy = (int)rk.GetValue("dmd_pos_y");
                    Point startpos = new Point(_dx, _dy);
                    Form frm = new frmDMD();
                    frm.StartPosition = FormStartPosition.Manual;
                    frm.Location = startpos;
                    frm.Width = _dw;
                    frm.Height = _dh;
                    frm.Text = "DMD size & pos for  " + _keyName + " : "
                                + _dw.ToString() + " x " + _dh.ToString() + " , pos : "
                                + _dx.ToString() + " x " + _dy.ToString();
                    frm.Move += new EventHandler(this.Moveit);
                    frm.Resize += new EventHandler(this.Moveit);
                    // ShowDialog blocks until the window closes; a form shown this way is not
                    // disposed on close, hence the explicit Dispose.
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
         }
        /// <summary>
        /// Copies the sender window's screen position and size into the labels that butSetPos and
        /// butSetAllPos parse. A sender that is not a Form is ignored by the empty catch.
        /// </summary>
        void Moveit(object sender, EventArgs e)
        {
           try 
           {
                Form frm = (Form)sender;
                lblX.Text = frm.Left.ToString();
                lblY.Text = frm.Top.ToString();
                lblW.Text = frm.Width.ToString();
                lblH.Text = frm.Height.ToString();
           }
           catch (Exception) { }
        }
        /// <summary>
        /// Appends the executing assembly's version to the caption set in the designer.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string appVersion = version.ToString();
            this.Text = this.Text + " - " + appVersion;
        }
        


        /// <summary>
        /// Starts the expanded ROM in the shared controller. With WPC checked, the coin-door
        /// buttons and WPC settings become usable; otherwise the controller handles keyboard input.
        /// pnlROM and the 500 ms registry polling are switched on only after Run returns without
        /// throwing.
        /// </summary>
        private void butROM_Click(object sender, EventArgs e)
        {
            try
            {
                this.pnlCoin.Visible = false;
                if (_vp == null)
                    this._vp = new VPinMAMELib.Controller() as VPinMAMELib.Controller;
                this._vp.ShowTitle = true;
                this._vp.GameName = this._keyName;
                if (chkWPC.Checked)
                {
                    this.pnlCoin.Visible = true;
                    this.pnlRomSettings.Enabled = true;
                }
                else
                    this._vp.HandleKeyboard = true;
                // Disabled until butROMstop_Click or a new ExpandRomNode enables it again, so one
                // controller is not started twice.
                this.butROM.Enabled = false;
                this._vp.Run(0, 99);
                this.pnlROM.Visible = true;
                this.tmrPM.Enabled = true;
                // ChangedNVRAM is bound at run time through dynamic and assigned to object[,]. A
                // result of another shape throws, and the catch reports it.
                dynamic _rom = _vp;
                _NVRAM = _rom.ChangedNVRAM; 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }
        /// <summary>
        /// Refetches the changed NVRAM and prints one line per row as "col0: col1 , col2". Dividing
        /// Length by 3 gives the row count only for three-column arrays: 4 rows x 3 columns gives
        /// Length 12, which prints 4 lines.
        /// </summary>
        private void butNVRAM_Click(object sender, EventArgs e)
        {
            if (_vp != null)
            {
                dynamic _rom = _vp;
                _NVRAM = _rom.ChangedNVRAM; 
                txtDump.Clear();
                string _tmp;
                for (int i = 0; i < (_NVRAM.Length) / 3; i++)
                {
                    _tmp = _NVRAM[i, 0].ToString() + ": " + _NVRAM[i, 1].ToString() + " , " + _NVRAM[i, 2].ToString();
                    txtDump.AppendText(_tmp + "\r\n");
                }
            }
        }
        /// <summary>
        /// Each coin-door button holds its switch on from mouse down to mouse up, so the ROM sees a
        /// press as long as the click. The switch is set only when the controller reports WPC
        /// numbering. Esc uses switch 5.
        /// </summary>
        private void butROMesc_MouseDown(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[5] = true;
        }
        private void butROMesc_MouseUp(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[5] = false;
        }
        /// <summary>
        /// The button captioned "Up" drives switch 6.
        /// </summary>
        private void butROMback_MouseDown(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[6] = true;
        }
        private void butROMback_MouseUp(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[6] = false;
        }
        /// <summary>
        /// The button captioned "Dwn" drives switch 7.
        /// </summary>
        private void butROMfwd_MouseDown(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[7] = true;
        }
        private void butROMfwd_MouseUp(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[7] = false;
        }
        /// <summary>
        /// Enter drives switch 8; mouse up releases it.
        /// </summary>
        private void butRomEnter_MouseUp(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[8] = false;
        }
        private void butRomEnter_MouseDown(object sender, MouseEventArgs e)
        {
            if (_vp.WPCNumbering)
                this._vp[8] = true;
        }
        /// <summary>
        /// Stops the ROM and re-reads the registry so the labels match what is stored now. The
        /// timer is turned off so polling stops, and the start button is enabled again. _vp is kept
        /// for the next start.
        /// </summary>
        private void butROMstop_Click(object sender, EventArgs e)
        {
            this._vp.Stop();
            getPosfromReg();
            this.pnlROM.Visible = false;
            this.pnlRomSettings.Enabled = false;
            this.tmrPM.Enabled = false;
            this.butROM.Enabled = true;
        }
        /// <summary>
        /// Replays a fixed series of coin-door presses, one letter per press, through the same
        /// handlers the buttons use. It runs only when the WPC checkbox is checked and the user
        /// clicks OK.
        /// </summary>
        private void butGSfreeplay_Click(object sender, EventArgs e)
        {
            DialogResult qres;
            string keyPress = "";
            string kp;
            //  E =  > Enter , U = > up , D = > down, X = > Esc, W = >wait
            if (chkWPC.Checked)
            {
                qres = MessageBox.Show("Make sure ROM is done loading and score or warning is displayed\r\n" +
                                        "If you click OK, a sequence of timed button pushes will be automagically performed\r\n\r\n" +
                                        "Experimental ! You may screw up some settings 8-)", "Setting", 
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("This will only work if WPC is enabled - don't use this for Non-WPC Roms !", "Setting", 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            if (qres == DialogResult.Cancel)
                return;
            // 17 presses at 300 ms down plus 300 ms up take 10.2 s, and the two W waits of 3.5 s
            // add 7 s. The whole series therefore takes about 17.2 s, and about 17.8 s with the
            // dot option. All sleeping happens on the calling thread, so the handler returns only
            // when the sequence has finished.
            keyPress = "EWEUEDDEDDDEDEWXXXX";
            for (int i = 0; i < keyPress.Length; i++)
            {
                
                kp = keyPress.Substring(i, 1);
                // With the dot option, one extra Enter press is inserted just before the third
                // letter, which is itself an Enter.
                if (i == 2 && chkDOT.Checked)   // alternative option !! 
                {
                    // blink dot
                    this.butRomEnter_MouseDown(null, null);
                    System.Threading.Thread.Sleep(300);
                    this.butRomEnter_MouseUp(null, null);
                    System.Threading.Thread.Sleep(300);
                }
                switch (kp)
                {
                    case "X": // escape
                        this.butROMesc_MouseDown(null, null);
                        System.Threading.Thread.Sleep(300);
                        this.butROMesc_MouseUp(null, null);
                        System.Threading.Thread.Sleep(300);
                        break;
                    case "U": // back
                        this.butROMback_MouseDown(null, null);
                        System.Threading.Thread.Sleep(300);
                        this.butROMback_MouseUp(null, null);
                        System.Threading.Thread.Sleep(300);
                        break;
                    case "D": // forwards
                        this.butROMfwd_MouseDown(null, null);
                        System.Threading.Thread.Sleep(300);
                        this.butROMfwd_MouseUp(null, null);
                        System.Threading.Thread.Sleep(300);
                        break;
                    case "E": // enter
                        this.butRomEnter_MouseDown(null, null);
                        System.Threading.Thread.Sleep(300);
                        this.butRomEnter_MouseUp(null, null);
                        System.Threading.Thread.Sleep(300);
                        break;
                    case "W":
                        System.Threading.Thread.Sleep(3500);
                        break;
                    // Any letter not in the mapping is skipped without a delay.
                    default: continue;
                }
            }
        }
       
        private void chkWPC_CheckedChanged(object sender, EventArgs e)
        {
        }
        #region romsettings
        private void cboRB_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine(cboRB.Text);
        }
        #endregion

        /// <summary>
        /// The options button sits in pnlROM, which only becomes visible after butROM_Click has
        /// created the controller.
        /// </summary>
        private void butROMopts_Click(object sender, EventArgs e)
        {
            _vp.ShowOptsDialog(0);
        }

        /// <summary>
        /// Opens the donation page through the shell. If that throws, the same address is passed to
        /// iexplore.exe instead. The thank-you message only appears when the first attempt
        /// succeeds.
        /// </summary>
        private void butDonate_Click(object sender, EventArgs e)
        {
            ProcessStartInfo sinfo = new ProcessStartInfo("https://www.paypal.com/donate?hosted_button_id=YOUR_BUTTON_ID");

            try
            {
                Process.Start(sinfo);
                MessageBox.Show("Thank you :-) :-)");
            }
            catch (Exception )
            {
                Process.Start("iexplore.exe",sinfo.FileName);
            }

        }
        private void butDMDhelp_Click(object sender, EventArgs e)
        {
            // Switches the main tab control to the Help page by its control name.
            this.tabControl1.SelectTab("tabHelp");
        }

        /// <summary>
        /// Ticks every 500 ms while a ROM runs, so the labels and checkboxes follow changes PinMame
        /// makes to the key. A read error in getPosfromReg disables this timer, so the error
        /// message is not repeated on every tick.
        /// </summary>
        private void tmrPM_Tick(object sender, EventArgs e)
        {
            getPosfromReg();
        }

       /// <summary>
       /// Returns true when the key opens and either p_valname is empty or that value exists.
       /// Otherwise, and on any exception, it returns false. p_check only appears in the log text.
       /// Subkey names are dumped to txtDump in both cases.
       /// </summary>
       private bool CheckPBA(string p_subkey, string p_check, string p_valname)
        {
            /// check for visual pinmame..

            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(p_subkey))
                {
                    if (rk != null)
                    {
                        txtDump.AppendText("CheckPBA - Checking " + rk.Name + "..\r\n\r\n");
                        lblCount.Text = rk.ValueCount.ToString();
                        lblName.Text = rk.Name;
                        // expand subkeys  
                        Array rkn = rk.GetSubKeyNames();
                        if (rkn.Length > 0)
                        {
                            
                            txtDump.AppendText("subkeys (" + rkn.Length + ") : \r\n");

                            foreach (var rkns in rkn)
                                txtDump.AppendText("\r\n" + rkns);
                            txtDump.AppendText("\r\n\r\n");
                        }

                        if (p_valname == "")
                        {
                            txtDump.AppendText("Found " + p_check + "..\r\n\r\n");
                            return true;
                        }
                        else
                        {
                            /// check specific value..
                            txtDump.AppendText("Checking Item " + p_valname + "..\r\n\r\n");
                            var txt = rk.GetValue(p_valname);
                            if (txt != null)
                            {
                                txtDump.AppendText(p_valname + " : " + txt.ToString() + " : \r\n");
                                return true; 
                            }
                            else
                            {
                                txtDump.AppendText(p_valname + " not found .. : \r\n"); 
                                return false;
                            }
                        }
                       
                    }  
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }    
        }
        /// <summary>
        /// Dumps the value names of the user's Environment key and the Path and TEMP values to
        /// txtDump. A missing Path or TEMP makes ToString throw, which the catch shows as a
        /// message.
        /// </summary>
        private void GetEnv()
        {
            /// show some env items..
      
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Environment"))
                {
                    if (rk != null)
                    {
                        lblCount.Text = rk.ValueCount.ToString();
                        lblName.Text = rk.Name;
                        txtDump.AppendText("Getting info from registry..\r\n\r\n");

                        txtDump.AppendText("Values in " + rk.Name + " : \r\n");
                            foreach (var rkns in rk.GetValueNames())
                                txtDump.AppendText("\r\n" + rkns);
                        txtDump.AppendText("\r\n\r\n");

                        txtDump.AppendText("Path : \r\n" + rk.GetValue("Path").ToString());
                        txtDump.AppendText("\r\n\r\nTEMP : \r\n" + rk.GetValue("TEMP").ToString() + "\r\n\r\n");
                        var txt = rk.GetValue("Version");
                        if (txt != null)
                        {
                            Version ver = new Version(txt as string);
                        }
                  
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }    

        }

        /// <summary>
        /// Disposes the polling timer and stops any controller, then drops the reference to it.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.tmrPM.Dispose();
            if (this._vp != null)
            {
                this._vp.Stop();
                _vp = null;
                try {Close(); }
                catch (Exception) { }
            }
        }
        private void butClearDump_Click(object sender, EventArgs e)
        {
            txtJoy.Clear();
        }

        /// <summary>
        /// Builds the fixed help text from concatenated lines and puts it into the Help tab. The
        /// constructor calls it once.
        /// </summary>
        private void setHelpText() 
        {
            string helptxt = "\r\n"
            +"======.=============================================================================================================================================\r\n"
            + "DISCLAIMER : this tool is in active development, is in a beta status and may not work correctly and/or functionality may change in future versions.\r\n"
            + "(constructive) feedback is appreciated : feedback@vptools.example\r\n" 
            + "===================================================================================================================================================\r\n"
            + "Unfortunately there are still some (small) issues which occur sometimes - check the list below the instructions..\r\n\r\n"

            + "\r\nSettings :\r\n"
            + "\r\nLocation of Visual Pinball and Tables directory :"
            + "\r\nSpecify this to let VPtools find the VP executable and the tables. "
            + "\r\nTables can be in a completely different directory from the VP executable (but normally it's the same dir)."

            + "\r\n\r\nExternal command :"
            + "\r\nYou can specify any command or script to start VP, use this only if you require special tweaks and settings."
            + "\r\n(a nice tool for this is 'Auto it')"

            + "\r\n\r\nFiles, Stats, Scores (Data tab) : "
            + "\r\nVPtools tries to gather some stats and scores and this depends on the filename of tables staying the same - DO NOT CHANGE IT !"
            + "\r\nIt logs the end of a session when VPtools gets the focus after VP quits (you will hear a 'swoosh' sound after a 2 second delay)"
            + "\r\nYou can change the name displayed in the launcher tab by editing it in the Game datagrid. This name will act as an 'Alias' and "
            + "\r\nthe original filename of the table will not be changed."
            + "\r\nYou can delete a table from the DB by selecting a row and clicking the delete button. "
            + "\r\nThis will also delete it from collections and scores."
            + "\r\nStats, logs, scores and collections are saved in a SQlite database in the file 'vptools.db'. \r\nYou may want to backup this file from time to time..\r\n"
                  
            + "\r\nScores :"
            + "\r\nAfter each session you can enter scores for up to 4 players (enter their names first) by clicking on the scores button." 
            + "\r\nA small window will pop up where you can select a player and enter her score." 
            + "\r\nThe scores will be saved and can be seen in the scores tab for each game or in the general scores tab where scores for ALL games can be seen." 
            + "\r\nIn settings, there's a checkbox (scores after game) which enables auto-popup of the scores window after each game session." 
            + "\r\ntip : if you want to enter scores during a session (say you're playing 5 games on 1 table) you can Alt-tab from VP to VPtools and click the scores button" 
            + "\r\nto enter scores"

            + "\r\n\r\nVPXspy :"
            + "\r\nIs a small external tool which should be present in the same dir as VPtools.exe"
            + "\r\nSelect a game in the Games grid (via Data tab) and click the Spy button. "
            + "\r\nVPXspy will open with that game selected (1st time you need to specify the tables dir) and now you can see the " 
            + "\r\ntable info, the vbs script and you can browse through the images contained in the vpx file of the game." 
            
            + "\r\n\r\nImages :"
            + "\r\nTable/wheel images are loaded from the subdirectory themes/default/img. The images should be 128x128 pixels in size and in PNG format." 
            + "\r\nYou can use your own imageset by replacing the images or by putting them in another dir instead of 'default'. " 
            + "\r\nIn that case, you need to specify that dir name in the settings."

            + "\r\n\r\nTable filenames and image filenames are matched using the 1st 10 characters of the filename. "
            + "\r\nIf no match is found a generic image is used (game.png)."
            + "\r\nIf you want to force a match, it's probably best to change the image filename (in themes/default/img) so it matches the table filename."
            + "\r\nPress 'Reload' to check."
 
            + "\r\n\r\nGames List :"
            + "\r\nYou can display icons for each game or you can show a list with details." 
            + "\r\nThis is configured in settings : the 'show Icons' setting." 
            + "\r\nAfter changing this, you need to click the 'Reload' button in the Launcher tab to see the change."

            + "\r\n\r\nDouble-Clicking on an icon or list item launches a game (same as clicking the big red button)"
            + "\r\n==> After ending the game, it will take a few seconds for the button to reappear ! Be patient..\r\n"
        
            + "\r\nScreenshots :"
            + "\r\nYou can take a screenshot of the running game using Alt-S, this will be of the same screen where VPtools was started."
            + "\r\nScreenshot will be saved in the 'shots' directory and will have a JPG compression of 50%."
            + "\r\nIf a game is selected and a matching screenshot is found, it will be displayed on the right at about 1/2 the size of the window." 
            + "\r\n==> You may need to maximise/minimise the window to get a 'right' fit."
            + "\r\nIf no screenshot is found, the game's (blown-up) icon will be shown."
            + "\r\nYou can enable partial screenshots in settings, then the middle of the screen will be captured (may be nice for desktop mode)"

            + "\r\n\r\nCollections :"
            + "\r\n(which you need to create 1st in the Collections tab) can be selected in the dropdown in the Launcher tab"

            + "\r\n\r\nDemo mode :"
            + "\r\nClick the demo button to toggle demo mode on/off"
            + "\r\nIn this mode, games will be automatically launched and stopped in a random order." 
            + "\r\nWait for about 20 seconds for the 1st game to start, each game will be active for 100 seconds, with a 20 second pause inbetween."

            + "\r\n\r\nSome tips : "
            + "\r\nCabinet usage : the goal is to be able to use the Launcher without the need for a mouse, but at this point a lot of functions still require it.." 
            + "\r\nIdeally, your games should all launch perfectly so you can switch between games easily, but there's an edit checkbox below the start button " 
            + "\r\nwhich lets you start VP in edit mode so you can make quick adjustments."

            + "\r\n\r\nButtons :"
            + "\r\nTo help you configure buttons : in the settings tab there's an area that shows which buttons are pressed - " 
            + "\r\nbutton nrs start with 0, so button 1 shows as button 0, button 2 as button 1 etc." 

            + "\r\n\r\nExit HotKey : "
            + "\r\nNot really needed if you use Desktop mode - then just press q on the keyboard."
            + "\r\nIn a Cabinet you need to assign VPs 'quit' command to a cabinet button (but VP is not always closed correctly, so you may need this key). "
            + "\r\nAlt-x will kill the VPinball process. PinMame settings or (high)scores may not be saved in that case, so you should exit VP using the 'q' or 'esc' key instead." 
            + "\r\nOther cabinet buttons will be disabled for VPtools until VP is closed." 


            + "\r\n\r\n-------------------------------"
            + "\r\nRoms :"
            + "\r\nSome tips : "
            + "\r\n\r\nTo resize the PinMame window, Right click PinMame window > Show window title"
            + "\r\n\r\nIf you use external DMD, position settings don't work"
            + "\r\n\r\nIf you use see 'Coin door is open bla,bla,bla..' on a WPC rom, click the Esc button"
            + "\r\n\r\nIf you enable ddraw to resize DMD without getting black borders, "
            + "\r\nmake sure the 'display' setting is set to default " 
            + "\r\n(Right click PinMame window > Paths > Display)" 
            + "\r\n\r\nNote that ddraw has to be DISABLED if you're using exclusive fullscreen (or ROM won't start)"

            + "\r\n\r\n-------------------------------"
            + "\r\nIssues :"
            + "\r\nReset/clean the database : "
            + "\r\nit seems like some versions of Vptools were distributed with a db that was not empty but contained some tables."
            + "\r\nIf you find lots of bad records in the DB (see Data tab) and don't care about the stats or scores,"
            + "\r\nyou can delete the file vptools.db and rename the file vptool_clean.db to vptools.db."
            + "\r\nThen click reload and VPtools will scan your tables directory again and create new records."
            
            + "\r\n\r\nDates sorting in Details view not correct"

            + "\r\n\r\nSometimes the path to the tables is lost, in that case you can go to settings and click the search icon again to reload tables."

            + "\r\n\r\nThanks : Robin for feedback & testing and all the VP devs & table authors !"

            + "\r\n\r\n";
           
            txtHelp.Text = helptxt;
        }

    }
}
