/*
 * An empty 800×450 form. InitializeComponent only creates the components container and sets
 * scaling, size and title, and Dispose releases that container.
 */
namespace StudentInformation.Graduation.Model
{
    public class FormAddScoreG4 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public FormAddScoreG4()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Text = "FormAddScoreG4";
        }
    }
}
