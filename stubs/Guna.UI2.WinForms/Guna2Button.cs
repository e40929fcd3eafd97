// Stand-in for the Guna UI2 control library (not served by any registry here): a plain Windows
// Forms button that takes the style members the forms set.
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2Button : Button
    {
        public int BorderRadius { get; set; }
        public Guna2ControlState DisabledState { get; } = new Guna2ControlState();
    }
}
