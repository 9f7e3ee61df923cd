namespace VPtools
{
    partial class frmScores
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblTable = new System.Windows.Forms.Label();
            this.lblPlayer = new System.Windows.Forms.Label();
            this.lblScore = new System.Windows.Forms.Label();
            this.txtPL1 = new System.Windows.Forms.TextBox();
            this.txtScore1 = new System.Windows.Forms.TextBox();
            this.txtPL2 = new System.Windows.Forms.TextBox();
            this.txtScore2 = new System.Windows.Forms.TextBox();
            this.txtPL3 = new System.Windows.Forms.TextBox();
            this.txtScore3 = new System.Windows.Forms.TextBox();
            this.txtPL4 = new System.Windows.Forms.TextBox();
            this.txtScore4 = new System.Windows.Forms.TextBox();
            this.butSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTable
            // 
            this.lblTable.AutoSize = true;
            this.lblTable.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTable.Location = new System.Drawing.Point(12, 4);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(50, 19);
            this.lblTable.TabIndex = 0;
            this.lblTable.Text = "Table";
            // 
            // lblPlayer
            // 
            this.lblPlayer.AutoSize = true;
            this.lblPlayer.Location = new System.Drawing.Point(12, 26);
            this.lblPlayer.Name = "lblPlayer";
            this.lblPlayer.Size = new System.Drawing.Size(36, 13);
            this.lblPlayer.TabIndex = 0;
            this.lblPlayer.Text = "Player";
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(172, 26);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(35, 13);
            this.lblScore.TabIndex = 0;
            this.lblScore.Text = "Score";
            // 
            // txtPL1
            // 
            this.txtPL1.Location = new System.Drawing.Point(12, 44);
            this.txtPL1.Name = "txtPL1";
            this.txtPL1.Size = new System.Drawing.Size(150, 20);
            this.txtPL1.TabIndex = 1;
            // 
            // txtScore1
            // 
            this.txtScore1.Location = new System.Drawing.Point(172, 44);
            this.txtScore1.Name = "txtScore1";
            this.txtScore1.Size = new System.Drawing.Size(150, 20);
            this.txtScore1.TabIndex = 2;
            this.txtScore1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPL2
            // 
            this.txtPL2.Location = new System.Drawing.Point(12, 74);
            this.txtPL2.Name = "txtPL2";
            this.txtPL2.Size = new System.Drawing.Size(150, 20);
            this.txtPL2.TabIndex = 3;
            // 
            // txtScore2
            // 
            this.txtScore2.Location = new System.Drawing.Point(172, 74);
            this.txtScore2.Name = "txtScore2";
            this.txtScore2.Size = new System.Drawing.Size(150, 20);
            this.txtScore2.TabIndex = 4;
            this.txtScore2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPL3
            // 
            this.txtPL3.Location = new System.Drawing.Point(12, 104);
            this.txtPL3.Name = "txtPL3";
            this.txtPL3.Size = new System.Drawing.Size(150, 20);
            this.txtPL3.TabIndex = 5;
            // 
            // txtScore3
            // 
            this.txtScore3.Location = new System.Drawing.Point(172, 104);
            this.txtScore3.Name = "txtScore3";
            this.txtScore3.Size = new System.Drawing.Size(150, 20);
            this.txtScore3.TabIndex = 6;
            this.txtScore3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPL4
            // 
            this.txtPL4.Location = new System.Drawing.Point(12, 134);
            this.txtPL4.Name = "txtPL4";
            this.txtPL4.Size = new System.Drawing.Size(150, 20);
            this.txtPL4.TabIndex = 7;
            // 
            // txtScore4
            // 
            this.txtScore4.Location = new System.Drawing.Point(172, 134);
            this.txtScore4.Name = "txtScore4";
            this.txtScore4.Size = new System.Drawing.Size(150, 20);
            this.txtScore4.TabIndex = 8;
            this.txtScore4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.LimeGreen;
            this.butSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butSave.Location = new System.Drawing.Point(234, 166);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(88, 23);
            this.butSave.TabIndex = 9;
            this.butSave.Text = "Save";
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // frmScores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MistyRose;
            this.ClientSize = new System.Drawing.Size(334, 201);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.lblPlayer);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.txtPL1);
            this.Controls.Add(this.txtScore1);
            this.Controls.Add(this.txtPL2);
            this.Controls.Add(this.txtScore2);
            this.Controls.Add(this.txtPL3);
            this.Controls.Add(this.txtScore3);
            this.Controls.Add(this.txtPL4);
            this.Controls.Add(this.txtScore4);
            this.Controls.Add(this.butSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmScores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scores";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblTable;
        private System.Windows.Forms.Label lblPlayer;
        private System.Windows.Forms.Label lblScore;
        public System.Windows.Forms.TextBox txtPL1;
        public System.Windows.Forms.TextBox txtScore1;
        public System.Windows.Forms.TextBox txtPL2;
        public System.Windows.Forms.TextBox txtScore2;
        public System.Windows.Forms.TextBox txtPL3;
        public System.Windows.Forms.TextBox txtScore3;
        public System.Windows.Forms.TextBox txtPL4;
        public System.Windows.Forms.TextBox txtScore4;
        public System.Windows.Forms.Button butSave;
    }
}
