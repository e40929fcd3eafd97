/*
 * Lets a user enter four subject marks for a student in 'Class Four', compute a weighted average,
 * and insert or update a ScoreC3 row. The field editid is the shared state that sets the mode: 0
 * means a new record, and a positive value makes Load prefill from that row and Save issue an
 * UPDATE. GetAverage writes the average into txtResult, and Save stores it from there. After a
 * successful save the form is cleared and editid is reset.
 */
using System;

namespace StudentInformation.Graduation.Model
{
    public class FormAddScoreG3 : System.Windows.Forms.Form
    {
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
        /// <summary>
        /// 0 selects insert mode. A caller sets a positive sc3ID before the form loads so that Load
        /// and Save both work on that row.
        /// </summary>
        public int editid = 0;
        private System.ComponentModel.IContainer components = null;

        public FormAddScoreG3()
        {
            InitializeComponent();
        }

        private void FormAddScoreG3_Load(object sender, System.EventArgs e)
        {
            var sql = "SELECT stID AS id, stName AS name FROM Students s inner join class c on c.classID = s.classID where c.className = 'Class Four'";

            // The combo is filled before the edit branch so that setting SelectedValue there can
            // match one of its items.
            MainClass.CBFill(sql, cbSname);

            if (editid > 0)
            {
                var editquery = string.Format("SELECT * FROM ScoreC3 d INNER JOIN Students s ON d.stid = s.stid WHERE sc3ID = {0}", editid);

                var dt = MainClass.GetData(editquery);

                // Only the first returned row is used. If no row matches, the fields stay empty
                // while editid remains set.
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];

                    cbSname.SelectedValue = dr["stID"].ToString();
                    txtdg1.Text = dr["Ai"].ToString();
                    txtdg2.Text = dr["network"].ToString();
                    txtdg3.Text = dr["computer"].ToString();
                    txtdg4.Text = dr["csharp"].ToString();
                    txtResult.Text = dr["avscore"].ToString();
                }
            }
        }

        private void GetAverage()
        {
            // Returns without touching the result when validation fails, so the Convert.ToInt32
            // calls below only see text that MarksValid accepted.
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            int ai = Convert.ToInt32(txtdg1.Text);
            int network = Convert.ToInt32(txtdg2.Text);
            int computer = Convert.ToInt32(txtdg3.Text);
            int csharp = Convert.ToInt32(txtdg4.Text);

            // Weights 1, 3, 1 and 2 sum to 7. For example, 70, 80, 60 and 90 give 70 + 240 + 60 +
            // 180 = 550.
            int total = ai + (network * 3) + computer + (csharp * 2);
            // The 7d makes this a floating division: 550 / 7d is about 78.57, where integer
            // division would give 78.
            double result = total / 7d;

            // The computed value goes to this label and to txtResult, which is what gets saved.
            AvScore.Text = "RESULT: " + result;
            txtResult.Text = result.ToString();
        }


        private void Result_Click(object sender, System.EventArgs e)
        {
            GetAverage();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {

        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void guna2PictureBox3_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void guna2Button1_Click(object sender, System.EventArgs e)
        {
            GetAverage();
        }

        private void BtnSave_Click_1(object sender, System.EventArgs e)
        {
            // Validated again here because Save can be pressed without pressing Result first.
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            string query = "";
            if (editid == 0)
            {
                // The VALUES list names no columns, so the parameter order must match the table's
                // column order.
                query = "INSERT INTO ScoreC3 Values(@Ai,@network,@computer,@csharp,@avscore,@stID)";
            }
            else
            {
                query = "UPDATE ScoreC3 SET Ai = @Ai,network = @network ,computer = @computer , csharp = @csharp,avscore = @avscore  where sc3ID = @sc3ID";
            }

            System.Collections.Hashtable ht = new System.Collections.Hashtable();

            ht.Add("@sc3ID", editid);
            ht.Add("@Ai", Convert.ToInt32(txtdg1.Text));
            ht.Add("@network", Convert.ToInt32(txtdg2.Text));
            ht.Add("@computer", Convert.ToInt32(txtdg3.Text));
            ht.Add("@csharp", Convert.ToInt32(txtdg4.Text));
            ht.Add("@avscore", txtResult.Text);
            ht.Add("@stID", Convert.ToInt32(cbSname.SelectedValue));


            // The alert and reset happen only when the helper reports a positive count. Otherwise
            // the form keeps its input and shows nothing.
            if (MainClass.data_inser_update_delete(query, ht) > 0)
            {
                FormAlert alert = new FormAlert();
                alert.ShowAlert("Saved Successfully", FormAlert.enumtype.Success);
                MainClass.ClearAll(this);
                // Resetting editid makes the next save an insert rather than another update of the
                // same row.
                editid = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: guna2Button1 computes the average, BtnSave
        /// saves, the picture box closes the form, and Load runs FormAddScoreG3_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddScoreG3));
            AvScore = new System.Windows.Forms.Label();
            guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            txtResult = new Guna.UI2.WinForms.Guna2TextBox();
            label3 = new System.Windows.Forms.Label();
            txtdg4 = new Guna.UI2.WinForms.Guna2TextBox();
            ss = new System.Windows.Forms.Label();
            txtdg3 = new Guna.UI2.WinForms.Guna2TextBox();
            aa = new System.Windows.Forms.Label();
            txtdg2 = new Guna.UI2.WinForms.Guna2TextBox();
            label1 = new System.Windows.Forms.Label();
            cbSname = new Guna.UI2.WinForms.Guna2ComboBox();
            label17 = new System.Windows.Forms.Label();
            txtdg1 = new Guna.UI2.WinForms.Guna2TextBox();
            label18 = new System.Windows.Forms.Label();
            BtnSave = new Guna.UI2.WinForms.Guna2Button();
            guna2PictureBox3 = new Guna.UI2.WinForms.Guna2PictureBox();
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox3).BeginInit();
            SuspendLayout();
            // 
            // AvScore
            // 
            AvScore.AutoSize = true;
            AvScore.BackColor = System.Drawing.Color.Transparent;
            AvScore.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            AvScore.ForeColor = System.Drawing.Color.Transparent;
            AvScore.Location = new System.Drawing.Point(839, 221);
            AvScore.Name = "AvScore";
            AvScore.Size = new System.Drawing.Size(59, 21);
            AvScore.TabIndex = 166;
            AvScore.Text = "Result";
            // 
            // guna2Button1
            // 
            guna2Button1.BorderRadius = 12;
            guna2Button1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            guna2Button1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            guna2Button1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            guna2Button1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            guna2Button1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            guna2Button1.ForeColor = System.Drawing.Color.Indigo;
            guna2Button1.Location = new System.Drawing.Point(772, 296);
            guna2Button1.Name = "guna2Button1";
            guna2Button1.Size = new System.Drawing.Size(204, 44);
            guna2Button1.TabIndex = 165;
            guna2Button1.Text = "Result";
            guna2Button1.Click += new System.EventHandler(guna2Button1_Click);
            // 
            // txtResult
            // 
            txtResult.BorderRadius = 12;
            txtResult.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtResult.DefaultText = "";
            txtResult.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            txtResult.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            txtResult.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtResult.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtResult.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtResult.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtResult.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtResult.Location = new System.Drawing.Point(485, 267);
            txtResult.Name = "txtResult";
            txtResult.PasswordChar = '\0';
            txtResult.PlaceholderText = "";
            txtResult.SelectedText = "";
            txtResult.Size = new System.Drawing.Size(187, 36);
            txtResult.TabIndex = 164;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            label3.ForeColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(481, 228);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 21);
            label3.TabIndex = 163;
            label3.Text = "Result";
            // 
            // txtdg4
            // 
            txtdg4.BorderRadius = 12;
            txtdg4.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtdg4.DefaultText = "";
            txtdg4.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            txtdg4.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            txtdg4.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg4.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg4.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg4.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtdg4.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg4.Location = new System.Drawing.Point(253, 267);
            txtdg4.Name = "txtdg4";
            txtdg4.PasswordChar = '\0';
            txtdg4.PlaceholderText = "";
            txtdg4.SelectedText = "";
            txtdg4.Size = new System.Drawing.Size(187, 36);
            txtdg4.TabIndex = 162;
            // 
            // ss
            // 
            ss.AutoSize = true;
            ss.BackColor = System.Drawing.Color.Transparent;
            ss.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            ss.ForeColor = System.Drawing.Color.Transparent;
            ss.Location = new System.Drawing.Point(249, 228);
            ss.Name = "ss";
            ss.Size = new System.Drawing.Size(61, 21);
            ss.TabIndex = 161;
            ss.Text = "C#    II";
            // 
            // txtdg3
            // 
            txtdg3.BorderRadius = 12;
            txtdg3.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtdg3.DefaultText = "";
            txtdg3.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            txtdg3.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            txtdg3.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg3.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg3.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg3.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtdg3.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg3.Location = new System.Drawing.Point(12, 267);
            txtdg3.Name = "txtdg3";
            txtdg3.PasswordChar = '\0';
            txtdg3.PlaceholderText = "";
            txtdg3.SelectedText = "";
            txtdg3.Size = new System.Drawing.Size(187, 36);
            txtdg3.TabIndex = 160;
            // 
            // aa
            // 
            aa.AutoSize = true;
            aa.BackColor = System.Drawing.Color.Transparent;
            aa.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            aa.ForeColor = System.Drawing.Color.Transparent;
            aa.Location = new System.Drawing.Point(8, 228);
            aa.Name = "aa";
            aa.Size = new System.Drawing.Size(192, 21);
            aa.TabIndex = 159;
            aa.Text = "Computer Graphics     I";
            // 
            // txtdg2
            // 
            txtdg2.BorderRadius = 12;
            txtdg2.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtdg2.DefaultText = "";
            txtdg2.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            txtdg2.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            txtdg2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg2.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg2.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg2.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtdg2.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg2.Location = new System.Drawing.Point(512, 96);
            txtdg2.Name = "txtdg2";
            txtdg2.PasswordChar = '\0';
            txtdg2.PlaceholderText = "";
            txtdg2.SelectedText = "";
            txtdg2.Size = new System.Drawing.Size(187, 36);
            txtdg2.TabIndex = 158;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            label1.ForeColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(508, 57);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(107, 21);
            label1.TabIndex = 157;
            label1.Text = "Network   III";
            // 
            // cbSname
            // 
            cbSname.BackColor = System.Drawing.Color.Transparent;
            cbSname.BorderRadius = 12;
            cbSname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cbSname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSname.FocusedColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSname.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbSname.Font = new System.Drawing.Font("Segoe UI", 10F);
            cbSname.ForeColor = System.Drawing.Color.FromArgb(68, 88, 112);
            cbSname.ItemHeight = 30;
            cbSname.Location = new System.Drawing.Point(12, 96);
            cbSname.Name = "cbSname";
            cbSname.Size = new System.Drawing.Size(189, 36);
            cbSname.TabIndex = 156;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            label17.ForeColor = System.Drawing.Color.Transparent;
            label17.Location = new System.Drawing.Point(8, 57);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(122, 21);
            label17.TabIndex = 155;
            label17.Text = "Student Name";
            // 
            // txtdg1
            // 
            txtdg1.BorderRadius = 12;
            txtdg1.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtdg1.DefaultText = "";
            txtdg1.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            txtdg1.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            txtdg1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg1.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            txtdg1.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg1.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtdg1.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            txtdg1.Location = new System.Drawing.Point(253, 96);
            txtdg1.Name = "txtdg1";
            txtdg1.PasswordChar = '\0';
            txtdg1.PlaceholderText = "";
            txtdg1.SelectedText = "";
            txtdg1.Size = new System.Drawing.Size(187, 36);
            txtdg1.TabIndex = 154;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("Segoe UI Emoji", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            label18.ForeColor = System.Drawing.Color.Transparent;
            label18.Location = new System.Drawing.Point(249, 57);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(61, 21);
            label18.TabIndex = 153;
            label18.Text = "AI      I";
            // 
            // BtnSave
            // 
            BtnSave.BorderRadius = 12;
            BtnSave.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            BtnSave.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            BtnSave.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            BtnSave.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            BtnSave.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            BtnSave.ForeColor = System.Drawing.Color.Indigo;
            BtnSave.Location = new System.Drawing.Point(95, 422);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new System.Drawing.Size(204, 44);
            BtnSave.TabIndex = 152;
            BtnSave.Text = "SAVE";
            BtnSave.Click += new System.EventHandler(BtnSave_Click_1);
            // 
            // guna2PictureBox3
            // 
            guna2PictureBox3.BackColor = System.Drawing.Color.Transparent;
            guna2PictureBox3.Image = (System.Drawing.Image)resources.GetObject("guna2PictureBox3.Image");
            guna2PictureBox3.ImageRotate = 0F;
            guna2PictureBox3.Location = new System.Drawing.Point(934, 19);
            guna2PictureBox3.Name = "guna2PictureBox3";
            guna2PictureBox3.Size = new System.Drawing.Size(51, 49);
            guna2PictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            guna2PictureBox3.TabIndex = 151;
            guna2PictureBox3.TabStop = false;
            guna2PictureBox3.Click += new System.EventHandler(guna2PictureBox3_Click);
            // 
            // FormAddScoreG3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(27, 68, 100);
            ClientSize = new System.Drawing.Size(992, 485);
            Controls.Add(AvScore);
            Controls.Add(guna2Button1);
            Controls.Add(txtResult);
            Controls.Add(label3);
            Controls.Add(txtdg4);
            Controls.Add(ss);
            Controls.Add(txtdg3);
            Controls.Add(aa);
            Controls.Add(txtdg2);
            Controls.Add(label1);
            Controls.Add(cbSname);
            Controls.Add(label17);
            Controls.Add(txtdg1);
            Controls.Add(label18);
            Controls.Add(BtnSave);
            Controls.Add(guna2PictureBox3);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FormAddScoreG3";
            Text = "FormAddScoreG3";
            Load += new System.EventHandler(FormAddScoreG3_Load);
            ((System.ComponentModel.ISupportInitialize)guna2PictureBox3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
