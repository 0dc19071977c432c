/*
 * Draws a bar filled from the left in proportion to Value, shaded by a linear gradient between two
 * colours, with the control's Text centred on top. Each property setter and a text change
 * invalidate the control, so OnPaint redraws everything from the stored fields. The styles set in
 * the constructor make the control paint itself, double-buffered, and repaint on resize.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DALRERIX.Controls
{
    /// <summary>
    /// A progress bar with its Text drawn over it.
    /// </summary>
    public class ProgressBarLabel : Control
    {
        public ProgressBarLabel()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Filled part of the bar in percent, 0 to 100.
        /// </summary>
        public int Value
        {
            get { return this._value; }
            set
            {
                this._value = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gradient start colour of the bar.
        /// </summary>
        public Color BarBackColor
        {
            get { return this._barBackColor; }
            set
            {
                this._barBackColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gradient end colour of the bar.
        /// </summary>
        public Color BarForeColor
        {
            get { return this._barForeColor; }
            set
            {
                this._barForeColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Direction of the gradient across the control; left unset it is Horizontal, the enum's
        /// zero value.
        /// </summary>
        public LinearGradientMode GradientStyle
        {
            get { return this._gradientStyle; }
            set
            {
                this._gradientStyle = value;
                this.Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle bounds = this.ClientRectangle;
            // Multiplying before dividing keeps integer precision, so a 200-pixel-wide control at
            // Value 37 gets 7400 / 100 = 74 filled pixels.
            Rectangle bar = new Rectangle(bounds.X, bounds.Y, bounds.Width * this._value / 100, bounds.Height);
            // Skips the fill at Value 0 or on an empty control. Because the bar shares the
            // control's height, this also keeps the brush from being built on an empty rectangle.
            if (bar.Width > 0 && bar.Height > 0)
            {
                // The gradient spans the whole control, so a growing bar keeps its colours in place.
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, this._barBackColor, this._barForeColor, this._gradientStyle))
                {
                    e.Graphics.FillRectangle(brush, bar);
                }
            }

            // Drawn after the bar so the text stays on top. Text too wide for one line is cut with
            // an ellipsis.
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, bounds, this.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        private int _value;
        private Color _barBackColor;
        private Color _barForeColor;
        private LinearGradientMode _gradientStyle;
    }
}
