// Stand-in for the Guna UI2 control library (not served by any registry here): a plain Windows
// Forms text box that takes the style members the forms set.
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2TextBox : TextBox
    {
        public int BorderRadius { get; set; }
        public string PlaceholderText { get; set; }
        public Guna2ControlState DisabledState { get; } = new Guna2ControlState();
        public Guna2ControlState FocusedState { get; } = new Guna2ControlState();
        public Guna2ControlState HoverState { get; } = new Guna2ControlState();

        /// <summary>
        /// The text the box starts with.
        /// </summary>
        public string DefaultText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
