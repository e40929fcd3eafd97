/*
 * Loads the students of the class named 'Class Four' into cbSname and, when editid is positive,
 * reads one ScoreC2 row into the four mark boxes and txtResult. The Result button checks the marks
 * and writes their weighted mean to AvScore and txtResult. Save checks the marks again, then
 * inserts or updates a ScoreC2 row depending on editid. editid must be set before the form loads
 * for editing to take effect.
 */
using Guna.UI2.WinForms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace StudentInformation.Graduation.Model
{
    public partial class FormAddScoreG2 : Form
    {
        /// <summary>
        /// Zero means a new record. A positive value is the sc2ID of the row that Load reads and
        /// Save updates.
        /// </summary>
        public int editid = 0;
        private IContainer components = null;

        public FormAddScoreG2()
        {
            InitializeComponent();
        }

        private void FormAddScoreG2_Load(object sender, EventArgs e)
        {
            // The aliases id and name are the columns passed to MainClass.CBFill along with the
            // combo box.
            string sql = @"SELECT stID AS id, stName AS name FROM Students s inner join class c on c.classID=s.classID where c.className = 'Class Four'";

            MainClass.CBFill(sql, cbSname);

            // The combo is filled first so that the SelectedValue set below can match a loaded
            // item.
            if (editid > 0)
            {
                string query = $"SELECT * FROM ScoreC2 d INNER JOIN Students s ON d.stid = s.stid WHERE sc2ID = {editid}";
                DataTable dt = MainClass.GetData(query);

                if (dt.Rows.Count > 0)
                {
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

        private void GetAverage()
        {
            // On invalid marks this returns without touching AvScore or txtResult, and the Convert
            // calls below rely on that check having passed.
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            int db = Convert.ToInt32(txtdg1.Text);
            int ds = Convert.ToInt32(txtdg2.Text);
            int oop = Convert.ToInt32(txtdg3.Text);
            int numana = Convert.ToInt32(txtdg4.Text);

            int total = (db * 3) + (ds * 2) + oop + numana;

            // Weights are 3 for txtdg1, 2 for txtdg2 and 1 each for txtdg3 and txtdg4, so dividing
            // by 7.0 gives the weighted mean; marks 80, 70, 60, 90 give 530 / 7.0 = 75.71...
            double av = total / 7.0;
            AvScore.Text = "RESULT: " + av.ToString();
            txtResult.Text = av.ToString();
        }

        private void guna2PictureBox3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {
            GetAverage();
        }

        private void BtnSave_Click_1(object sender, EventArgs e)
        {
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            string query = "";

            // With editid 0, INSERT gives no column list, so the parameter order must follow the
            // table's column order. UPDATE targets sc2ID and leaves stID as stored.
            if (editid == 0)
            {
                query = "INSERT INTO ScoreC2 Values(@db,@ds,@oop,@numana,@avscore,@stID)";
            }
            else
            {
                query = "UPDATE ScoreC2 SET db = @db,ds = @ds ,oop = @oop , numana = @numana,avscore = @avscore where sc2ID = @sc2ID";
            }

            Hashtable ht = new Hashtable();
            // Both @sc2ID and @stID are always added, and each statement uses only the names it
            // contains.
            ht.Add("@sc2ID", editid);
            ht.Add("@db", Convert.ToInt32(txtdg1.Text));
            ht.Add("@ds", Convert.ToInt32(txtdg2.Text));
            ht.Add("@oop", Convert.ToInt32(txtdg3.Text));
            ht.Add("@numana", Convert.ToInt32(txtdg4.Text));
            // The stored average is what txtResult holds, which GetAverage fills.
            ht.Add("@avscore", txtResult.Text);
            ht.Add("@stID", Convert.ToInt32(cbSname.SelectedValue));

            if (MainClass.data_inser_update_delete(query, ht) > 0)
            {
                FormAlert alert = new FormAlert();
                alert.ShowAlert("Saved Successfully", FormAlert.enumtype.Success);

                // Resetting editid after a successful save makes the next Save insert a new row
                // instead of updating the same one.
                MainClass.ClearAll(this);
                editid = 0;
            }
        }

    }
}
