/*
 * Runs each score form end to end against the real database and checks what it stores: a new
 * record with its weighted average, a refusal when a mark is empty, and an edit of an existing
 * row. The abstract base holds the checks, and each small subclass binds them to one form name,
 * student class, table, key column, subject columns and weights. Tests create their own student
 * with a unique name. Parallel runs are turned off because the tests share the database and the
 * process-wide Application.OpenForms list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StudentInformation.Tests
{
    /// <summary>
    /// Drives a score form as Program opens it: a new record, then an edit of an existing row.
    /// </summary>
    public abstract class ScoreFormTests
    {
        /// <summary>
        /// The four column names follow the order of the boxes txtdg1 to txtdg4, and weights[i]
        /// belongs to columns[i].
        /// </summary>
        readonly string formName, className, table, key;
        readonly string[] columns;
        readonly int[] weights;

        protected ScoreFormTests(string formName, string className, string table, string key, string[] columns, int[] weights)
        {
            this.formName = formName;
            this.className = className;
            this.table = table;
            this.key = key;
            this.columns = columns;
            this.weights = weights;
        }

        /// <summary>
        /// Shows the form without blocking, so the test can fill its controls and press its
        /// buttons.
        /// </summary>
        static Form Open(params string[] args)
        {
            Form form = Program.OpenForm(args);
            form.Show();
            return form;
        }

        /// <summary>
        /// Looks only at the form's top-level controls; a missing name gives null and then an
        /// exception.
        /// </summary>
        static void Press(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        DataTable Rows(int stID)
        {
            // The table name is formatted into the SQL because identifiers cannot be bound as
            // parameters, while stID is bound as @p0.
            return Db.Query(string.Format("SELECT * FROM {0} WHERE stID = @p0", table), stID);
        }

        [Fact]
        public void SavesNewRecordWithItsWeightedAverage()
        {
            // The GUID makes the name unique, so FindStringExact matches only this test's student
            // even if earlier runs left rows behind.
            string name = "Student " + Guid.NewGuid().ToString("N");
            int stID = Db.AddStudent(name, className);
            int[] marks = { 80, 70, 90, 60 };
            Form form = Open(formName);
            try
            {
                ComboBox combo = (ComboBox)form.Controls["cbSname"];
                // FindStringExact returns -1 when there is no match, which would leave nothing
                // selected.
                combo.SelectedIndex = combo.FindStringExact(name);
                for (int i = 0; i < 4; i++)
                {
                    form.Controls["txtdg" + (i + 1)].Text = marks[i].ToString();
                }
                Press(form, "guna2Button1");
                Press(form, "BtnSave");

                DataTable dt = Rows(stID);
                Assert.Equal(1, dt.Rows.Count);
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(marks[i], dt.Rows[0][columns[i]]);
                }
                // The weighted sum is computed in integers and then divided as a double by 7, the
                // sum of each weight set. With weights 3,2,1,1 the sum is 240+140+90+60=530, and
                // 530/7≈75.714286, compared to 6 decimal places.
                double average = marks.Zip(weights, (m, w) => m * w).Sum() / 7d;
                Assert.Equal(average, Convert.ToDouble(dt.Rows[0]["avscore"]), 6);

                // Takes the most recently opened alert and throws if no alert is open.
                FormAlert alert = Application.OpenForms.OfType<FormAlert>().Last();
                Assert.Contains(alert.Controls.OfType<Label>(), l => l.Text == "Saved Successfully");
                alert.Close();

                // After a save the form is expected to clear every box and its student selection.
                Assert.All(new[] { "txtdg1", "txtdg2", "txtdg3", "txtdg4", "txtResult" }, box => Assert.Equal("", form.Controls[box].Text));
                Assert.Equal(-1, combo.SelectedIndex);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void RefusesAnEmptyMarkWithAMessage()
        {
            string name = "Student " + Guid.NewGuid().ToString("N");
            int stID = Db.AddStudent(name, className);
            Form form = Open(formName);
            int messages = 0;
            // A WinForms timer ticks on the UI thread, and modal dialogs run their own message
            // loop. So the timer can close each dialog while PerformClick is still blocked, and
            // count it.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    messages++;
                    dialog.Close();
                }
            };
            try
            {
                ComboBox combo = (ComboBox)form.Controls["cbSname"];
                combo.SelectedIndex = combo.FindStringExact(name);
                form.Controls["txtdg1"].Text = "80";
                form.Controls["txtdg2"].Text = "70";
                form.Controls["txtdg3"].Text = "90";
                closer.Start();
                Press(form, "guna2Button1");
                Press(form, "BtnSave");

                // The test expects two modal dialogs in total across the two presses, with no
                // result shown and no row written.
                Assert.Equal(2, messages);
                Assert.Equal("", form.Controls["txtResult"].Text);
                Assert.Equal(0, Rows(stID).Rows.Count);
            }
            finally
            {
                closer.Dispose();
                form.Close();
            }
        }

        [Fact]
        public void EditsTheRowItIsOpenedWith()
        {
            int stID = Db.AddStudent("Student " + Guid.NewGuid().ToString("N"), className);
            // The string builds six column names, the four subjects plus avscore and stID, for @p0
            // to @p5. RETURNING gives back the new row's key.
            int editid = Db.Scalar(string.Format("INSERT INTO {0} ({1}, avscore, stID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5) RETURNING {2}",
                table, string.Join(", ", columns), key), 50, 60, 70, 80, "62.86", stID);
            // The row key as a second argument opens the form on that row instead of a blank
            // record.
            Form form = Open(formName, editid.ToString());
            try
            {
                Assert.Equal(stID, ((ComboBox)form.Controls["cbSname"]).SelectedValue);
                Assert.Equal(new[] { "50", "60", "70", "80", "62.86" },
                    new[] { "txtdg1", "txtdg2", "txtdg3", "txtdg4", "txtResult" }.Select(box => form.Controls[box].Text));

                form.Controls["txtdg1"].Text = "95";
                Press(form, "BtnSave");

                DataTable dt = Rows(stID);
                Assert.Equal(1, dt.Rows.Count);
                // The same key and a single row show that the save updated the row rather than
                // inserting a new one.
                Assert.Equal(editid, dt.Rows[0][key]);
                Assert.Equal(95, dt.Rows[0][columns[0]]);
                Assert.Equal(60, dt.Rows[0][columns[1]]);
            }
            finally
            {
                // Closes every alert, including any left open after a failed assert, so later
                // tests do not pick them up.
                foreach (FormAlert alert in Application.OpenForms.OfType<FormAlert>().ToList())
                {
                    alert.Close();
                }
                form.Close();
            }
        }
    }

    public class FormADDDegreeClassOneTests : ScoreFormTests
    {
        public FormADDDegreeClassOneTests()
            : base("FormADDDegreeClassOne", "Class One", "ScoreC1", "sc1ID", new[] { "logic", "math", "human", "arabic" }, new[] { 3, 2, 1, 1 }) { }
    }

    public class FormADDDegreeClassTwoTests : ScoreFormTests
    {
        public FormADDDegreeClassTwoTests()
            : base("FormADDDegreeClassTwo", "Class Two", "ScoreC2", "sc2ID", new[] { "db", "ds", "oop", "numana" }, new[] { 3, 2, 1, 1 }) { }
    }

    public class FormADDDegreeClassThreeTests : ScoreFormTests
    {
        /// <summary>
        /// With weights 1,3,1,2, the marks 80,70,90,60 give 80+210+90+120=500, so the expected
        /// average is 500/7≈71.428571.
        /// </summary>
        public FormADDDegreeClassThreeTests()
            : base("FormADDDegreeClassThree", "Class Three", "ScoreC3", "sc3ID", new[] { "Ai", "network", "computer", "csharp" }, new[] { 1, 3, 1, 2 }) { }
    }

    public class FormAddScoreG1Tests : ScoreFormTests
    {
        /// <summary>
        /// The Class Four forms reuse the tables, keys, columns and weights of the Class One to
        /// Three forms.
        /// </summary>
        public FormAddScoreG1Tests()
            : base("FormAddScoreG1", "Class Four", "ScoreC1", "sc1ID", new[] { "logic", "math", "human", "arabic" }, new[] { 3, 2, 1, 1 }) { }
    }

    public class FormAddScoreG2Tests : ScoreFormTests
    {
        public FormAddScoreG2Tests()
            : base("FormAddScoreG2", "Class Four", "ScoreC2", "sc2ID", new[] { "db", "ds", "oop", "numana" }, new[] { 3, 2, 1, 1 }) { }
    }

    public class FormAddScoreG3Tests : ScoreFormTests
    {
        public FormAddScoreG3Tests()
            : base("FormAddScoreG3", "Class Four", "ScoreC3", "sc3ID", new[] { "Ai", "network", "computer", "csharp" }, new[] { 1, 3, 1, 2 }) { }
    }
}
