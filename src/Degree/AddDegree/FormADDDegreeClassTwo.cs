/*
 * Form for entering or editing one Class Two student's four subject marks and their weighted
 * average. On load it fills the student list with Class Two students and, when editid is positive,
 * copies that ScoreC2 row into the controls. The Result button writes the average into txtResult;
 * Save checks the marks, then inserts or updates depending on editid. Save does not recompute the
 * average, so the stored value is whatever txtResult holds.
 */
using Guna.UI2.WinForms;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace StudentInformation.Degree.AddDegree {
    public partial class FormADDDegreeClassTwo : Form {
        /// <summary>
        /// Zero means a new record; a caller sets a ScoreC2 sc2ID here before the form loads to
        /// edit that row.
        /// </summary>
        public int editid = 0;

        public FormADDDegreeClassTwo() {
            InitializeComponent();
        }

        private void FormADDDegreeClassTwo_Load(object sender, EventArgs e) {
            string sql = @"SELECT stID AS id, stName AS name FROM Students s inner join class c on c.classID=s.classID where c.className = 'Class Two'";
            MainClass.CBFill(sql, cbSname);

            if (editid > 0) {
                string query = $"SELECT * FROM ScoreC2 d INNER JOIN Students s ON d.stid = s.stid WHERE sc2ID = {editid}";
                DataTable dt = MainClass.GetData(query);
                // If no row matches the id, the fields stay empty, but editid stays set, so Save
                // would still update.
                if (dt.Rows.Count > 0) {
                    DataRow row = dt.Rows[0];
                    cbSname.SelectedValue = row["stID"].ToString();
                    txtdg1.Text = row["db"].ToString();
                    txtdg2.Text = row["ds"].ToString();
                    txtdg3.Text = row["oop"].ToString();
                    txtdg4.Text = row["numana"].ToString();
                    txtResult.Text = row["avscore"].ToString();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void GetAverage() {
            // When validation fails, neither the label nor txtResult changes.
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4)) {
                return;
            }
            int db = Convert.ToInt32(txtdg1.Text);
            int ds = Convert.ToInt32(txtdg2.Text);
            int oop = Convert.ToInt32(txtdg3.Text);
            int numana = Convert.ToInt32(txtdg4.Text);
            // Weights are 3, 2, 1, 1 (sum 7). For example, marks 80, 70, 60 and 90 give 240 + 140
            // + 60 + 90 = 530.
            int total = (db * 3) + (ds * 2) + oop + numana;
            // The d suffix forces floating division: 530 / 7d ≈ 75.71, whereas integer division
            // would give 75.
            double av = total / 7d;
            // The average is shown in the label and put in txtResult, which Save stores.
            AvScore.Text = "RESULT: " + av;
            txtResult.Text = av.ToString();
        }

        private void Result_Click(object sender, EventArgs e) {
            GetAverage();
        }

        private void btnClose_Click_1(object sender, EventArgs e) {
            Close();
        }

        private void BtnSave_Click_2(object sender, EventArgs e) {
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4)) {
                return;
            }
            string query = "";
            if (editid == 0) {
                // Values are positional, so this order must match the ScoreC2 column order; the
                // update branch keeps the existing stID.
                query = @"INSERT INTO ScoreC2 Values(
                    @db,
                    @ds,
                    @oop,
                    @numana,
                    @avscore,
                    @stID)";
            } else {
                query = @"UPDATE ScoreC2 SET 
                    db = @db,
                    ds = @ds ,
                    oop = @oop ,
                    numana = @numana,
                    avscore = @avscore 
                    where sc2ID = @sc2ID";
            }

            Hashtable ht = new Hashtable {
                { "@sc2ID", editid },
                { "@db", Convert.ToInt32(txtdg1.Text) },
                { "@ds", Convert.ToInt32(txtdg2.Text) },
                { "@oop", Convert.ToInt32(txtdg3.Text) },
                { "@numana", Convert.ToInt32(txtdg4.Text) },
                { "@avscore", txtResult.Text },
                { "@stID", Convert.ToInt32(cbSname.SelectedValue ?? 0) }
            };

            if (MainClass.data_inser_update_delete(query, ht) > 0) {
                FormAlert alert = new FormAlert();
                alert.ShowAlert("Saved Successfully", FormAlert.enumtype.Success);
                MainClass.ClearAll(this);
                // After a successful save the form returns to insert mode; on zero affected rows
                // the entries stay for retry.
                editid = 0;
            }
        }

        /// <summary>
        /// The Result button's click handler.
        /// </summary>
        private void guna2Button1_Click(object sender, EventArgs e) {
            GetAverage();
        }

        private void guna2PictureBox3_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
