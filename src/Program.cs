using System;
using System.Linq;
using System.Windows.Forms;

namespace StudentInformation
{
    static class Program
    {
        /// <summary>
        /// args[0] names the form to open; args[1], if given, is the editid of the row it edits.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(OpenForm(args));
        }

        public static Form OpenForm(string[] args)
        {
            Type type = typeof(Program).Assembly.GetTypes().First(t => t.Name == args[0] && typeof(Form).IsAssignableFrom(t));
            Form form = (Form)Activator.CreateInstance(type);
            if (args.Length > 1)
            {
                type.GetField("editid").SetValue(form, Convert.ToInt32(args[1]));
            }
            return form;
        }
    }
}
