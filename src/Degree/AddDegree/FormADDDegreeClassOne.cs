/*
 * Handles entering or editing one Class One student's four marks and their weighted average in the
 * ScoreC1 table. Load fills the student list and, when editid is positive, loads that score row
 * into the controls. The Result button computes the average into txtResult, and Save writes the
 * marks and that text to the database. Callers must set editid before the form loads.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace StudentInformation.Degree.AddDegree
{
    public partial class FormADDDegreeClassOne : Form
    {
        public FormADDDegreeClassOne()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Zero means Save inserts a new row; a positive value is the sc1ID that Load reads and
        /// Save updates.
        /// </summary>
        public int editid = 0;

        private void FormADDDegreeClassOne_Load(object sender, EventArgs e)
        {
            String sqll = "SELECT stID AS id, stName AS name FROM Students s inner join class c on c.classID=s.classID where c.className = 'Class One'";
            // The list is filled before the edit branch so that setting SelectedValue there can
            // match a loaded student.
            MainClass.CBFill(sqll, cbSname);
            if (editid > 0)
            {
                String edit = string.Format("SELECT * FROM ScoreC1 d INNER JOIN Students s ON d.stid = s.stid WHERE sc1ID = {0}", editid);
                DataTable edit_Dt = MainClass.GetData(edit);
                if (edit_Dt.Rows.Count > 0)
                {
                    DataRow Myrow = edit_Dt.Rows[0];
                    cbSname.SelectedValue = Myrow["stID"].ToString();
                    txtdg1.Text = Myrow["logic"].ToString();
                    txtdg2.Text = Myrow["math"].ToString();
                    txtdg3.Text = Myrow["human"].ToString();
                    txtdg4.Text = Myrow["arabic"].ToString();

                    txtResult.Text = Myrow["avscore"].ToString();

                }
            }
        }



        void GetAverage()
        {
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            var logic = Convert.ToInt32(txtdg1.Text);
            var math = Convert.ToInt32(txtdg2.Text);
            var human = Convert.ToInt32(txtdg3.Text);
            var arabic = Convert.ToInt32(txtdg4.Text);


            // Logic weighs 3, math 2, and the other two 1 each, so the weights sum to 7; marks 80,
            // 70, 60 and 50 give 490 / 7 = 70.
            var total = logic * 3 + math * 2 + human + arabic;
            var finalscore = total / 7d;
            // The label shows the result and txtResult holds it for Save.
            AvScore.Text = "RESULT: " + finalscore.ToString();
            txtResult.Text = finalscore.ToString();
        }

        private void BtnSave_Click_1(object sender, EventArgs e)
        {
            if (!MainClass.MarksValid(txtdg1, txtdg2, txtdg3, txtdg4))
            {
                return;
            }
            string myQuery = "";
            if (editid == 0)
            {

                myQuery = "INSERT INTO ScoreC1 Values(@logic,@math,@human,@arabic,@avscore,@stID)";

            }
            else
            {
                myQuery = "UPDATE ScoreC1 SET logic = @logic,math = @math ,human = @human , arabic = @arabic ,avscore = @avscore  where sc1ID = @sc1ID";
            }
            Hashtable ht = new Hashtable();
            // Both parameters sets are always added; INSERT ignores @sc1ID and UPDATE ignores
            // @stID.
            ht.Add("@sc1ID", editid);
            ht.Add("@logic", Convert.ToInt32(txtdg1.Text) );
            ht.Add("@math", Convert.ToInt32(txtdg2.Text));
            ht.Add("@human", Convert.ToInt32(txtdg3.Text));
            ht.Add("@arabic", Convert.ToInt32(txtdg4.Text));
            // The average is stored from txtResult as text, so it is whatever Result or Load last
            // put there.
            ht.Add("@avscore", (txtResult.Text));
            ht.Add("@stID", Convert.ToInt32(cbSname.SelectedValue));

            if (MainClass.data_inser_update_delete(myQuery, ht) > 0)
            {
                FormAlert frm = new FormAlert();
                frm.ShowAlert("Saved Successfully", FormAlert.enumtype.Success);
                MainClass.ClearAll(this);
                // Resetting to zero makes the next save an insert after the controls are cleared.
                editid = 0;
            }
        }

        private void guna2Button1_Click(object sender, EventArgs e)
        {
            GetAverage();
        }

        private void guna2PictureBox3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
