/*
 * Lets a user enter four integer marks for a student in 'Class Three', compute a weighted average
 * and save them as a ScoreC3 row. Load fills the student list and, when editid is set, loads that
 * row's values into the controls. The Result button writes the average into txtResult. Save reads
 * its average from txtResult, so the average has to be computed (or loaded) before saving.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace StudentInformation.Degree.AddDegree
{
    public partial class FormADDDegreeClassThree : Form
    {
        /// <summary>
        /// Zero means Save inserts a new row. A positive value is the sc3ID to edit, and it must be
        /// set before the form loads, since only Load reads it.
        /// </summary>
        public int editid = 0;

        public FormADDDegreeClassThree()
        {
            InitializeComponent();
        }

        private void FormADDDegreeClassThree_Load(object sender, EventArgs e)
        {
            var query = @"SELECT stID AS id, stName AS name FROM Students s inner join class c on c.classID=s.classID where c.className = 'Class Three'";
            MainClass.CBFill(query, cbSname);

            if (editid > 0)
            {
                string qry = string.Format(@"SELECT * FROM ScoreC3 d INNER JOIN Students s ON d.stid = s.stid WHERE sc3ID = {0}", editid);
                DataTable dt = MainClass.GetData(qry);
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    cbSname.SelectedValue = row["stID"].ToString();
                    txtdg1.Text = row["Ai"].ToString();
                    txtdg2.Text = row["network"].ToString();
                    txtdg3.Text = row["computer"].ToString();
                    txtdg4.Text = row["csharp"].ToString();
                    txtResult.Text = row["avscore"].ToString();
                }
            }
        }

        private void GetAverage()
        {
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            int ai = Convert.ToInt32(txtdg1.Text);
            int network = Convert.ToInt32(txtdg2.Text);
            int computer = Convert.ToInt32(txtdg3.Text);
            int csharp = Convert.ToInt32(txtdg4.Text);

            // Weights are 1, 3, 1 and 2, summing to 7. For example, marks 70, 80, 60 and 90 give
            // 70+240+60+180 = 550.
            int sum = ai + 3 * network + computer + csharp * 2;
            // The 7d forces floating division: 550/7 gives about 78.57 rather than the integer 78.
            double avr = sum / 7d;
            AvScore.Text = "RESULT: " + avr;
            txtResult.Text = avr.ToString();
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
            string savequery = "";

            if (editid == 0)
            {
                savequery = @"INSERT INTO ScoreC3 Values(@Ai,@network,@computer,@csharp,@avscore,@stID)";
            }
            else
            {
                // Editing does not change stID, so a different student chosen in the combo is not
                // saved.
                savequery = @"UPDATE ScoreC3 SET Ai = @Ai,network = @network ,computer = @computer , csharp = @csharp,avscore = @avscore  where sc3ID = @sc3ID";
            }
            Hashtable ht = new Hashtable();

            ht.Add("@sc3ID", editid);
            ht.Add("@Ai", Convert.ToInt32(txtdg1.Text));
            ht.Add("@network", Convert.ToInt32(txtdg2.Text));
            ht.Add("@computer", Convert.ToInt32(txtdg3.Text));
            ht.Add("@csharp", Convert.ToInt32(txtdg4.Text));
            // The stored average is what GetAverage put in txtResult.
            ht.Add("@avscore", txtResult.Text);
            ht.Add("@stID", Convert.ToInt32(cbSname.SelectedValue));

            // Only a positive affected-row count shows the alert and clears the form. Otherwise
            // the entered values stay as they are.
            if (MainClass.data_inser_update_delete(savequery, ht) > 0)
            {
                FormAlert frm = new FormAlert();
                frm.ShowAlert("Saved Successfully", FormAlert.enumtype.Success);
                MainClass.ClearAll(this);
                // Resetting to zero makes the next save an insert.
                editid = 0;
            }
        }
    }
}
