using System.Windows.Forms;

namespace VPtools
{
    /// <summary>
    /// The fake DMD display of the Roms tab: a plain dark window that is moved and sized to set a
    /// ROM's DMD position and size. frmVPtools follows its Move and Resize.
    /// </summary>
    public class frmDMD : Form
    {
        public frmDMD()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmDMD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(512, 128);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "frmDMD";
            this.ShowInTaskbar = false;
            this.Text = "DMD";
            this.ResumeLayout(false);
        }
    }
}
