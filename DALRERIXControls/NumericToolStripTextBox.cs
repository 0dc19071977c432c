/*
 * Limits a tool strip text box to digit and Backspace keystrokes and exposes its text as an
 * unsigned integer.
 */
using System;
using System.Globalization;

namespace DALRERIX.Controls
{
    public class NumericToolStripTextBox : System.Windows.Forms.ToolStripTextBox
    {

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // The base call runs first, so KeyPress handlers still see every key, including those
            // rejected below.
            base.OnKeyPress(e);

            if (Char.IsDigit(e.KeyChar) == true)
            {
                return;
            }

            if (e.KeyChar == (char)System.Windows.Forms.Keys.Back)
                return;

            e.Handled = true;
        }

        public uint Value
        {
            get
            {
                // Empty or whitespace text reads as 0; uint.Parse throws on a value above
                // 4294967295.
                if (string.IsNullOrWhiteSpace(this.Text) == false)
                {
                    return uint.Parse(this.Text);
                }
                else
                {
                    return 0;
                }
            }

            set
            {
                this.Text = value.ToString(CultureInfo.InvariantCulture);
            }
        }
    }

}
