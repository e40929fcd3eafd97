/*
 * Enters or edits one student's four subject marks and their weighted average as a row in ScoreC1.
 * On load, the student list is filled with students of 'Class Four'. If editid is above zero, that
 * sc1ID row is loaded into the controls. The Result button writes the average into txtResult. Save
 * reads the four marks and txtResult, inserts a row when editid is 0 or updates one otherwise,
 * then clears the form and sets editid back to 0.
 */
using Guna.UI2.WinForms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace StudentInformation.Graduation.Model
{
    public class FormAddScoreG1 : Form
    {
        private Label AvScore;

        private Guna2Button guna2Button1;

        public Guna2TextBox txtResult;

        public Label label3;

        public Guna2TextBox txtdg4;

        public Label ss;

        public Guna2TextBox txtdg3;

        public Label aa;

        public Guna2TextBox txtdg2;

        public Label label1;

        public Guna2ComboBox cbSname;

        public Label label17;

        public Guna2TextBox txtdg1;

        public Label label18;

        private Guna2Button BtnSave;

        private Guna2PictureBox guna2PictureBox3;

        /// <summary>
        /// 0 means a new score row; a positive value is the sc1ID to edit and must be set before
        /// Load runs, since Load reads it once.
        /// </summary>
        public int editid = 0;

        private IContainer components = null;

        public FormAddScoreG1()
        {
            InitializeComponent();
        }

        private void FormAddScoreG1_Load(object sender, EventArgs e)
        {
            // The combo's values are stID and its displayed text is stName, so SelectedValue later
            // yields the student id.
            string query = "SELECT stID AS id, stName AS name FROM Students s inner join class c on c.classID=s.classID where c.className = 'Class Four'";
            MainClass.CBFill(query, cbSname);
            if (editid > 0)
            {
                string query1 = string.Format("SELECT * FROM ScoreC1 d INNER JOIN Students s ON d.stid = s.stid WHERE sc1ID = {0}", editid);
                DataTable dt = MainClass.GetData(query1);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // This only selects a student because the combo was filled just above; a
                    // student missing from that list leaves the selection unchanged.
                    cbSname.SelectedValue = dr["stID"].ToString();
                    txtdg1.Text = dr["logic"].ToString();
                    txtdg2.Text = dr["math"].ToString();
                    txtdg3.Text = dr["human"].ToString();
                    txtdg4.Text = dr["arabic"].ToString();
                    txtResult.Text = dr["avscore"].ToString();
                }
            }


        }

        private void GetAverage()
        {
            // Convert.ToInt32 below throws on non-numeric text, so conversion happens only after
            // MarksValid returns true.
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            int log = Convert.ToInt32(txtdg1.Text);
            int math = Convert.ToInt32(txtdg2.Text);
            int hum = Convert.ToInt32(txtdg3.Text);
            int ara = Convert.ToInt32(txtdg4.Text);
            // Logic counts three times and math twice, out of seven shares: marks 80, 70, 60, 90
            // give 240+140+60+90 = 530, and 530/7.00 = 75.714285….
            int sum = (log * 3) + (math * 2) + hum + ara;
            double avg = sum / 7.00;
            // The label shows the average and txtResult, which is what gets saved, holds it.
            AvScore.Text = "RESULT: " + avg;
            txtResult.Text = avg.ToString();
        }


        private void Result_Click(object sender, EventArgs e)
        {
            GetAverage();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSave_Click_1(object sender, EventArgs e)
        {
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            string query = "";

            if (editid == 0)
            {
                query = "INSERT INTO ScoreC1 Values(@logic,@math,@human,@arabic,@avscore,@stID)";
            }
            else
            {
                query = "UPDATE ScoreC1 SET logic = @logic,math = @math ,human = @human , arabic = @arabic ,avscore = @avscore  where sc1ID = @sc1ID";
            }

            // The average is taken as text from txtResult, not recomputed here, so it holds
            // whatever the box contains at save time.
            Hashtable ht = new Hashtable();
            ht.Add("@sc1ID", editid);
            ht.Add("@logic", Convert.ToInt32(txtdg1.Text));
            ht.Add("@math", Convert.ToInt32(txtdg2.Text));
            ht.Add("@human", Convert.ToInt32(txtdg3.Text));
            ht.Add("@arabic", Convert.ToInt32(txtdg4.Text));
            // The stored average is what GetAverage put in txtResult.
            ht.Add("@avscore", txtResult.Text);
            // Convert.ToInt32 turns a null SelectedValue into 0.
            ht.Add("@stID", Convert.ToInt32(cbSname.SelectedValue));
            // Any affected-row count above zero counts as success; clearing and resetting editid
            // leave the open form ready for a fresh insert.
            if (MainClass.data_inser_update_delete(query, ht) > 0)
            {
                FormAlert frm = new FormAlert();
                frm.ShowAlert("Saved Successfully", FormAlert.enumtype.Success);
                MainClass.ClearAll(this);
                editid = 0;
            }
        }

        private void guna2PictureBox3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {
            GetAverage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires guna2Button1 to the average, BtnSave to saving, the picture box to closing, and
        /// Load to the loading step above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAddScoreG1));
            this.AvScore = new Label();
            this.guna2Button1 = new Guna2Button();
            this.txtResult = new Guna2TextBox();
            this.label3 = new Label();
            this.txtdg4 = new Guna2TextBox();
            this.ss = new Label();
            this.txtdg3 = new Guna2TextBox();
            this.aa = new Label();
            this.txtdg2 = new Guna2TextBox();
            this.label1 = new Label();
            this.cbSname = new Guna2ComboBox();
            this.label17 = new Label();
            this.txtdg1 = new Guna2TextBox();
            this.label18 = new Label();
            this.BtnSave = new Guna2Button();
            this.guna2PictureBox3 = new Guna2PictureBox();
            ((ISupportInitialize)(this.guna2PictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // AvScore
            // 
            this.AvScore.AutoSize = true;
            this.AvScore.BackColor = Color.Transparent;
            this.AvScore.Font = new Font("Segoe UI Emoji", 12F, FontStyle.Bold | FontStyle.Italic);
            this.AvScore.ForeColor = Color.Transparent;
            this.AvScore.Location = new Point(766, 102);
            this.AvScore.Name = "AvScore";
            this.AvScore.Size = new Size(59, 21);
            this.AvScore.TabIndex = 166;
            this.AvScore.Text = "Result";
            // 
            // guna2Button1
            // 
            this.guna2Button1.BorderRadius = 12;
            this.guna2Button1.DisabledState.BorderColor = Color.DarkGray;
            this.guna2Button1.DisabledState.CustomBorderColor = Color.DarkGray;
            this.guna2Button1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.guna2Button1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.guna2Button1.Font = new Font("Segoe UI", 13F, FontStyle.Bold);
            this.guna2Button1.ForeColor = Color.Indigo;
            this.guna2Button1.Location = new Point(699, 177);
            this.guna2Button1.Name = "guna2Button1";
            this.guna2Button1.Size = new Size(204, 44);
            this.guna2Button1.TabIndex = 165;
            this.guna2Button1.Text = "Result";
            this.guna2Button1.Click += new EventHandler(this.guna2Button1_Click);
            // 
            // txtResult
            // 
            this.txtResult.BorderRadius = 12;
            this.txtResult.Cursor = Cursors.IBeam;
            this.txtResult.DefaultText = "";
            this.txtResult.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.txtResult.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.txtResult.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.txtResult.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.txtResult.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtResult.Font = new Font("Segoe UI", 9F);
            this.txtResult.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtResult.Location = new Point(485, 230);
            this.txtResult.Name = "txtResult";
            this.txtResult.PasswordChar = '\0';
            this.txtResult.PlaceholderText = "";
            this.txtResult.SelectedText = "";
            this.txtResult.Size = new Size(187, 36);
            this.txtResult.TabIndex = 164;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Segoe UI Emoji", 12F, FontStyle.Bold | FontStyle.Italic);
            this.label3.ForeColor = Color.Transparent;
            this.label3.Location = new Point(481, 191);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 21);
            this.label3.TabIndex = 163;
            this.label3.Text = "Result";
            // 
            // txtdg4
            // 
            this.txtdg4.BorderRadius = 12;
            this.txtdg4.Cursor = Cursors.IBeam;
            this.txtdg4.DefaultText = "";
            this.txtdg4.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.txtdg4.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.txtdg4.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg4.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg4.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg4.Font = new Font("Segoe UI", 9F);
            this.txtdg4.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg4.Location = new Point(253, 230);
            this.txtdg4.Name = "txtdg4";
            this.txtdg4.PasswordChar = '\0';
            this.txtdg4.PlaceholderText = "";
            this.txtdg4.SelectedText = "";
            this.txtdg4.Size = new Size(187, 36);
            this.txtdg4.TabIndex = 162;
            // 
            // ss
            // 
            this.ss.AutoSize = true;
            this.ss.BackColor = Color.Transparent;
            this.ss.Font = new Font("Segoe UI Emoji", 12F, FontStyle.Bold | FontStyle.Italic);
            this.ss.ForeColor = Color.Transparent;
            this.ss.Location = new Point(249, 191);
            this.ss.Name = "ss";
            this.ss.Size = new Size(161, 21);
            this.ss.TabIndex = 161;
            this.ss.Text = "Arabic Language   I";
            // 
            // txtdg3
            // 
            this.txtdg3.BorderRadius = 12;
            this.txtdg3.Cursor = Cursors.IBeam;
            this.txtdg3.DefaultText = "";
            this.txtdg3.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.txtdg3.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.txtdg3.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg3.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg3.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg3.Font = new Font("Segoe UI", 9F);
            this.txtdg3.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg3.Location = new Point(12, 230);
            this.txtdg3.Name = "txtdg3";
            this.txtdg3.PasswordChar = '\0';
            this.txtdg3.PlaceholderText = "";
            this.txtdg3.SelectedText = "";
            this.txtdg3.Size = new Size(187, 36);
            this.txtdg3.TabIndex = 160;
            // 
            // aa
            // 
            this.aa.AutoSize = true;
            this.aa.BackColor = Color.Transparent;
            this.aa.Font = new Font("Segoe UI Emoji", 12F, FontStyle.Bold | FontStyle.Italic);
            this.aa.ForeColor = Color.Transparent;
            this.aa.Location = new Point(8, 191);
            this.aa.Name = "aa";
            this.aa.Size = new Size(163, 21);
            this.aa.TabIndex = 159;
            this.aa.Text = "Human Resoures   I";
            // 
            // txtdg2
            // 
            this.txtdg2.BorderRadius = 12;
            this.txtdg2.Cursor = Cursors.IBeam;
            this.txtdg2.DefaultText = "";
            this.txtdg2.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.txtdg2.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.txtdg2.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg2.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg2.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg2.Font = new Font("Segoe UI", 9F);
            this.txtdg2.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg2.Location = new Point(512, 59);
            this.txtdg2.Name = "txtdg2";
            this.txtdg2.PasswordChar = '\0';
            this.txtdg2.PlaceholderText = "";
            this.txtdg2.SelectedText = "";
            this.txtdg2.Size = new Size(187, 36);
            this.txtdg2.TabIndex = 158;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI Emoji", 12F, FontStyle.Bold | FontStyle.Italic);
            this.label1.ForeColor = Color.Transparent;
            this.label1.Location = new Point(508, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(121, 21);
            this.label1.TabIndex = 157;
            this.label1.Text = "Mathmatics  II";
            // 
            // cbSname
            // 
            this.cbSname.BackColor = Color.Transparent;
            this.cbSname.BorderRadius = 12;
            this.cbSname.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbSname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSname.FocusedColor = Color.FromArgb(94, 148, 255);
            this.cbSname.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.cbSname.Font = new Font("Segoe UI", 10F);
            this.cbSname.ForeColor = Color.FromArgb(68, 88, 112);
            this.cbSname.ItemHeight = 30;
            this.cbSname.Location = new Point(12, 59);
            this.cbSname.Name = "cbSname";
            this.cbSname.Size = new Size(189, 36);
            this.cbSname.TabIndex = 156;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Segoe UI Emoji", 12F, FontStyle.Bold | FontStyle.Italic);
            this.label17.ForeColor = Color.Transparent;
            this.label17.Location = new Point(8, 20);
            this.label17.Name = "label17";
            this.label17.Size = new Size(122, 21);
            this.label17.TabIndex = 155;
            this.label17.Text = "Student Name";
            // 
            // txtdg1
            // 
            this.txtdg1.BorderRadius = 12;
            this.txtdg1.Cursor = Cursors.IBeam;
            this.txtdg1.DefaultText = "";
            this.txtdg1.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
            this.txtdg1.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
            this.txtdg1.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg1.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
            this.txtdg1.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg1.Font = new Font("Segoe UI", 9F);
            this.txtdg1.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            this.txtdg1.Location = new Point(253, 59);
            this.txtdg1.Name = "txtdg1";
            this.txtdg1.PasswordChar = '\0';
            this.txtdg1.PlaceholderText = "";
            this.txtdg1.SelectedText = "";
            this.txtdg1.Size = new Size(187, 36);
            this.txtdg1.TabIndex = 154;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("Segoe UI Emoji", 12F, FontStyle.Bold | FontStyle.Italic);
            this.label18.ForeColor = Color.Transparent;
            this.label18.Location = new Point(249, 20);
            this.label18.Name = "label18";
            this.label18.Size = new Size(146, 21);
            this.label18.TabIndex = 153;
            this.label18.Text = "Logic Design    III";
            // 
            // BtnSave
            // 
            this.BtnSave.BorderRadius = 12;
            this.BtnSave.DisabledState.BorderColor = Color.DarkGray;
            this.BtnSave.DisabledState.CustomBorderColor = Color.DarkGray;
            this.BtnSave.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.BtnSave.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.BtnSave.Font = new Font("Segoe UI", 13F, FontStyle.Bold);
            this.BtnSave.ForeColor = Color.Indigo;
            this.BtnSave.Location = new Point(109, 320);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new Size(204, 44);
            this.BtnSave.TabIndex = 152;
            this.BtnSave.Text = "SAVE";
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click_1);
            // 
            // guna2PictureBox3
            // 
            this.guna2PictureBox3.BackColor = Color.Transparent;
            this.guna2PictureBox3.Image = ((Image)(resources.GetObject("guna2PictureBox3.Image")));
            this.guna2PictureBox3.ImageRotate = 0F;
            this.guna2PictureBox3.Location = new Point(872, 2);
            this.guna2PictureBox3.Name = "guna2PictureBox3";
            this.guna2PictureBox3.Size = new Size(58, 49);
            this.guna2PictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.guna2PictureBox3.TabIndex = 151;
            this.guna2PictureBox3.TabStop = false;
            this.guna2PictureBox3.Click += new EventHandler(this.guna2PictureBox3_Click);
            // 
            // FormAddScoreG1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(27, 68, 100);
            this.ClientSize = new Size(933, 402);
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
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormAddScoreG1";
            this.Text = "FormAddScoreG1";
            this.Load += new EventHandler(this.FormAddScoreG1_Load);
            ((ISupportInitialize)(this.guna2PictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
