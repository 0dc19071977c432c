using System;
using System.Windows.Forms;

namespace DALRERIX.Controls
{
    public class NumericUpDownSel : NumericUpDown
    {
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // As TextBoxSel: select all only for keyboard entry; on a mouse click the click would
            // reset the selection, so OnMouseUp handles it.
            if (MouseButtons == MouseButtons.None)
            {
                this.Select(0, this.Text.Length);
                this._focused = true;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this._focused = false;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            if (!this._focused)
            {
                // NumericUpDown does not expose the selection length, so the first click always
                // selects all.
                this.Select(0, this.Text.Length);
                this._focused = true;
            }
        }

        private bool _focused;
    }
}
