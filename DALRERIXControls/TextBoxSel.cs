/*
 * Selects all text when the box gains focus by keyboard. After a mouse-driven focus, it selects
 * all on the first mouse-up only if nothing was selected by dragging.
 */
using System;
using System.Windows.Forms;

namespace DALRERIX.Controls
{
    public class TextBoxSel : TextBox
    {
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (MouseButtons == MouseButtons.None)
            {
                SelectAll();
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
                if (this.SelectionLength == 0)
                    this.SelectAll();
                this._focused = true;
            }
        }

        /// <summary>
        /// Set once the select-all decision is made for the current focus, and cleared on leave.
        /// </summary>
        private bool _focused;
    }
}
