namespace StudentInformation.Graduation.Model
{
    partial class FormAddScoreG2
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddScoreG2));
            this.AvScore = new System.Windows.Forms.Label();
            this.guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            this.txtResult = new Guna.UI2.WinForms.Guna2TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdg4 = new Guna.UI2.WinForms.Guna2TextBox();
            this.ss = new System.Windows.Forms.Label();
            this.txtdg3 = new Guna.UI2.WinForms.Guna2TextBox();
            this.aa = new System.Windows.Forms.Label();
            this.txtdg2 = new Guna.UI2.WinForms.Guna2TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSname = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtdg1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.BtnSave = new Guna.UI2.WinForms.Guna2Button();
            this.guna2PictureBox3 = new Guna.UI2.WinForms.Guna2PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // AvScore
            // 
            this.AvScore.AutoSize = true;
            this.AvScore.BackColor = System.Drawing.Color.Transparent;
            this.AvScore.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.AvScore.ForeColor = System.Drawing.Color.Transparent;
            this.AvScore.Location = new System.Drawing.Point(845, 222);
            this.AvScore.Name = "AvScore";
            this.AvScore.Size = new System.Drawing.Size(59, 21);
            this.AvScore.TabIndex = 166;
            this.AvScore.Text = "Result";
            // 
            // guna2Button1
            // 
            this.guna2Button1.BorderRadius = 12;
            this.guna2Button1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2Button1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2Button1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.guna2Button1.ForeColor = System.Drawing.Color.Indigo;
            this.guna2Button1.Location = new System.Drawing.Point(778, 297);
            this.guna2Button1.Name = "guna2Button1";
            this.guna2Button1.Size = new System.Drawing.Size(204, 44);
            this.guna2Button1.TabIndex = 165;
            this.guna2Button1.Text = "Result";
            this.guna2Button1.Click += new System.EventHandler(this.guna2Button1_Click);
            // 
            // txtResult
            // 
            this.txtResult.BorderRadius = 12;
            this.txtResult.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtResult.DefaultText = "";
            this.txtResult.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtResult.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtResult.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtResult.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtResult.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtResult.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtResult.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtResult.Location = new System.Drawing.Point(491, 268);
            this.txtResult.Name = "txtResult";
            this.txtResult.PasswordChar = '\0';
            this.txtResult.PlaceholderText = "";
            this.txtResult.SelectedText = "";
            this.txtResult.Size = new System.Drawing.Size(187, 36);
            this.txtResult.TabIndex = 164;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label3.ForeColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(487, 229);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 21);
            this.label3.TabIndex = 163;
            this.label3.Text = "Result";
            // 
            // txtdg4
            // 
            this.txtdg4.BorderRadius = 12;
            this.txtdg4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtdg4.DefaultText = "";
            this.txtdg4.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtdg4.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtdg4.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg4.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg4.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtdg4.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg4.Location = new System.Drawing.Point(259, 268);
            this.txtdg4.Name = "txtdg4";
            this.txtdg4.PasswordChar = '\0';
            this.txtdg4.PlaceholderText = "";
            this.txtdg4.SelectedText = "";
            this.txtdg4.Size = new System.Drawing.Size(187, 36);
            this.txtdg4.TabIndex = 162;
            // 
            // ss
            // 
            this.ss.AutoSize = true;
            this.ss.BackColor = System.Drawing.Color.Transparent;
            this.ss.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.ss.ForeColor = System.Drawing.Color.Transparent;
            this.ss.Location = new System.Drawing.Point(255, 229);
            this.ss.Name = "ss";
            this.ss.Size = new System.Drawing.Size(186, 21);
            this.ss.TabIndex = 161;
            this.ss.Text = "Numerical Analysis    I";
            // 
            // txtdg3
            // 
            this.txtdg3.BorderRadius = 12;
            this.txtdg3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtdg3.DefaultText = "";
            this.txtdg3.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtdg3.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtdg3.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg3.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg3.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtdg3.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg3.Location = new System.Drawing.Point(18, 268);
            this.txtdg3.Name = "txtdg3";
            this.txtdg3.PasswordChar = '\0';
            this.txtdg3.PlaceholderText = "";
            this.txtdg3.SelectedText = "";
            this.txtdg3.Size = new System.Drawing.Size(187, 36);
            this.txtdg3.TabIndex = 160;
            // 
            // aa
            // 
            this.aa.AutoSize = true;
            this.aa.BackColor = System.Drawing.Color.Transparent;
            this.aa.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.aa.ForeColor = System.Drawing.Color.Transparent;
            this.aa.Location = new System.Drawing.Point(14, 229);
            this.aa.Name = "aa";
            this.aa.Size = new System.Drawing.Size(76, 21);
            this.aa.TabIndex = 159;
            this.aa.Text = "OOP     I";
            // 
            // txtdg2
            // 
            this.txtdg2.BorderRadius = 12;
            this.txtdg2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtdg2.DefaultText = "";
            this.txtdg2.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtdg2.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtdg2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg2.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg2.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtdg2.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg2.Location = new System.Drawing.Point(518, 97);
            this.txtdg2.Name = "txtdg2";
            this.txtdg2.PasswordChar = '\0';
            this.txtdg2.PlaceholderText = "";
            this.txtdg2.SelectedText = "";
            this.txtdg2.Size = new System.Drawing.Size(187, 36);
            this.txtdg2.TabIndex = 158;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label1.ForeColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(514, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 21);
            this.label1.TabIndex = 157;
            this.label1.Text = "DataStructure  II";
            // 
            // cbSname
            // 
            this.cbSname.BackColor = System.Drawing.Color.Transparent;
            this.cbSname.BorderRadius = 12;
            this.cbSname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSname.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.cbSname.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.cbSname.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cbSname.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            this.cbSname.ItemHeight = 30;
            this.cbSname.Location = new System.Drawing.Point(18, 97);
            this.cbSname.Name = "cbSname";
            this.cbSname.Size = new System.Drawing.Size(189, 36);
            this.cbSname.TabIndex = 156;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label17.ForeColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(14, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(122, 21);
            this.label17.TabIndex = 155;
            this.label17.Text = "Student Name";
            // 
            // txtdg1
            // 
            this.txtdg1.BorderRadius = 12;
            this.txtdg1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtdg1.DefaultText = "";
            this.txtdg1.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.txtdg1.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtdg1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg1.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.txtdg1.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtdg1.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.txtdg1.Location = new System.Drawing.Point(259, 97);
            this.txtdg1.Name = "txtdg1";
            this.txtdg1.PasswordChar = '\0';
            this.txtdg1.PlaceholderText = "";
            this.txtdg1.SelectedText = "";
            this.txtdg1.Size = new System.Drawing.Size(187, 36);
            this.txtdg1.TabIndex = 154;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label18.ForeColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(255, 58);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(117, 21);
            this.label18.TabIndex = 153;
            this.label18.Text = "DataBase    III";
            // 
            // BtnSave
            // 
            this.BtnSave.BorderRadius = 12;
            this.BtnSave.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnSave.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.BtnSave.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.BtnSave.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.BtnSave.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.BtnSave.ForeColor = System.Drawing.Color.Indigo;
            this.BtnSave.Location = new System.Drawing.Point(101, 423);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(204, 44);
            this.BtnSave.TabIndex = 152;
            this.BtnSave.Text = "SAVE";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click_1);
            // 
            // guna2PictureBox3
            // 
            this.guna2PictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.guna2PictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("guna2PictureBox3.Image")));
            this.guna2PictureBox3.ImageRotate = 0F;
            this.guna2PictureBox3.Location = new System.Drawing.Point(940, 20);
            this.guna2PictureBox3.Name = "guna2PictureBox3";
            this.guna2PictureBox3.Size = new System.Drawing.Size(51, 49);
            this.guna2PictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.guna2PictureBox3.TabIndex = 151;
            this.guna2PictureBox3.TabStop = false;
            this.guna2PictureBox3.Click += new System.EventHandler(this.guna2PictureBox3_Click);
            // 
            // FormAddScoreG2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(27, 68, 100);
            this.ClientSize = new System.Drawing.Size(1005, 486);
            this.Controls.Add(this.AvScore);
            this.Controls.Add(this.guna2Button1);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtdg4);
            this.Controls.Add(this.ss);
            this.Controls.Add(this.txtdg3);
            this.Controls.Add(this.aa);
            this.Controls.Add(this.txtdg2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSname);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtdg1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.guna2PictureBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormAddScoreG2";
            this.Text = "FormAddScoreG2";
            this.Load += new System.EventHandler(this.FormAddScoreG2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label AvScore;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
        public Guna.UI2.WinForms.Guna2TextBox txtResult;
        public System.Windows.Forms.Label label3;
        public Guna.UI2.WinForms.Guna2TextBox txtdg4;
        public System.Windows.Forms.Label ss;
        public Guna.UI2.WinForms.Guna2TextBox txtdg3;
        public System.Windows.Forms.Label aa;
        public Guna.UI2.WinForms.Guna2TextBox txtdg2;
        public System.Windows.Forms.Label label1;
        public Guna.UI2.WinForms.Guna2ComboBox cbSname;
        public System.Windows.Forms.Label label17;
        public Guna.UI2.WinForms.Guna2TextBox txtdg1;
        public System.Windows.Forms.Label label18;
        private Guna.UI2.WinForms.Guna2Button BtnSave;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox3;
    }
}
