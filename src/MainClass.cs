using System.Collections;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace StudentInformation
{
    /// <summary>
    /// The program's data access: every query goes to the PostgreSQL database that the
    /// StudentInformation connection string in App.config names.
    /// </summary>
    class MainClass
    {
        static readonly string con_string = ConfigurationManager.ConnectionStrings["StudentInformation"].ConnectionString;

        public static DataTable GetData(string qry)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(con_string))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(qry, con))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Fills the combo from the query's id (value) and name (display) columns.
        /// </summary>
        public static void CBFill(string qry, ComboBox cb)
        {
            DataTable dt = GetData(qry);
            cb.DisplayMember = "name";
            cb.ValueMember = "id";
            cb.DataSource = dt;
        }

        /// <summary>
        /// Runs the statement with each "@name" → value pair of ht as a parameter and returns the
        /// number of rows affected.
        /// </summary>
        public static int data_inser_update_delete(string qry, Hashtable ht)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(con_string))
            using (NpgsqlCommand cmd = new NpgsqlCommand(qry, con))
            {
                foreach (DictionaryEntry item in ht)
                {
                    cmd.Parameters.AddWithValue(item.Key.ToString(), item.Value);
                }
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns true when every box holds a whole number; else shows a message and returns false.
        /// </summary>
        public static bool MarksValid(params Control[] boxes)
        {
            foreach (Control box in boxes)
            {
                int mark;
                if (!int.TryParse(box.Text, out mark))
                {
                    MessageBox.Show("Enter a whole number in every mark box.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Empties the form's text boxes and clears its combo boxes' selection.
        /// </summary>
        public static void ClearAll(Form F)
        {
            foreach (Control c in F.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).Clear();
                }
                if (c is ComboBox)
                {
                    // A combo bound to a DataSource moves back to its first item the first time.
                    ((ComboBox)c).SelectedIndex = -1;
                    ((ComboBox)c).SelectedIndex = -1;
                }
            }
        }
    }
}
