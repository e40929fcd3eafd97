// Stand-in for the Guna UI2 control library (not served by any registry here): a Windows Forms
// combo box that draws its own items, as the forms make it owner-drawn, and takes the style
// members the forms set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2ComboBox : ComboBox
    {
        public int BorderRadius { get; set; }
        public Color FocusedColor { get; set; }
        public Guna2ControlState FocusedState { get; } = new Guna2ControlState();

        /// <summary>
        /// The colour around the box's rounded corners; this box has square corners, so a
        /// transparent colour leaves its own colour as it is.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                if (value.A == 255)
                {
                    base.BackColor = value;
                }
            }
        }

        /// <summary>
        /// Selects the item whose value equals the given one once converted to the type of the
        /// items' values, so that "2" selects the item whose value is the integer 2.
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                object first = value == null || Items.Count == 0 ? null : FilterItemOnProperty(Items[0], ValueMember);
                base.SelectedValue = first == null ? value : Convert.ChangeType(value, first.GetType());
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
