/*
 * Each helper opens a fresh connection from the program's own connection string. Command binds the
 * values in order, so Scalar, Query and AddStudent can all pass plain values without building SQL
 * text.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace StudentInformation.Tests
{
    /// <summary>
    /// Sets up and reads back test rows in the program's database, with values as parameters.
    /// </summary>
    static class Db
    {
        static readonly string con_string = ConfigurationManager.ConnectionStrings["StudentInformation"].ConnectionString;

        static NpgsqlCommand Command(NpgsqlConnection con, string sql, object[] values)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
            {
                // The i-th value becomes p{i}, so the SQL must name them @p0, @p1 in the order
                // passed.
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            }
            return cmd;
        }

        public static int Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(con_string))
            {
                con.Open();
                using (NpgsqlCommand cmd = Command(con, sql, values))
                {
                    // If no row comes back, ExecuteScalar gives null and Convert.ToInt32 turns
                    // that into 0.
                    return System.Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(con_string))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Command(con, sql, values)))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Adds a student with a new name to the class and returns its stID.
        /// </summary>
        public static int AddStudent(string name, string className)
        {
            // If no class has that name, nothing is inserted and Scalar returns 0.
            return Scalar("INSERT INTO Students (stName, classID) SELECT @p0, classID FROM class WHERE className = @p1 RETURNING stID", name, className);
        }
    }
}
