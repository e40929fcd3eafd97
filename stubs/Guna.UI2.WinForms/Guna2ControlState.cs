// Stand-in for the Guna UI2 control library (not served by any registry here): the colours that
// the forms give a control for its disabled, focused and hover states, kept as set.
using System.Drawing;

namespace Guna.UI2.WinForms
{
    public class Guna2ControlState
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
    }
}
