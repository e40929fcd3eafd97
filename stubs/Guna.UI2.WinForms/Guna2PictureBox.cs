// Stand-in for the Guna UI2 control library (not served by any registry here): a plain Windows
// Forms picture box that takes the style members the forms set.
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2PictureBox : PictureBox
    {
        public float ImageRotate { get; set; }
    }
}
